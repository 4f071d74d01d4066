/*
 * Drops a single downed "SpaceGreatBear" pawn onto the target map in a drop pod, after sending a
 * non-urgent bad letter aimed at the landing cell. One drop spot is chosen first and shared by the
 * letter and the pod, so the letter points where the bear lands.
 */
using Verse;
using RimWorld;
using RimWorld.Planet;

namespace RimWorld
{
    public class IncidentWorker_SpaceGreatBear : IncidentWorker
    {
        public override bool TryExecute(IncidentParms parms)
        {
            // A target that is not a Map throws an InvalidCastException here.
            Map map = (Map)parms.target;
            IntVec3 dropSpot = DropCellFinder.RandomDropSpot(map);
            PawnKindDef bearKind = PawnKindDef.Named("SpaceGreatBear");
            PawnGenerationRequest request = new PawnGenerationRequest(bearKind, null, PawnGenerationContext.NonPlayer, null, false, false, false, false, true, false, 1f, false, true, true, null, null, null, null, null, null);
            Pawn pawn = PawnGenerator.GeneratePawn(request);
            // Injures the bear until it is downed before it is packed into the pod.
            HealthUtility.GiveInjuriesToForceDowned(pawn);
            string label = "嘎嗷？！".Translate();
            string text = "哇哈哈哈哈，宝宝要把你们全部吃掉！嘎嗷？！呜宝宝的屁股...".Translate();
            // May extend both text and label, through ref, with the pawn's relations to colonists.
            PawnRelationUtility.TryAppendRelationsWithColonistsInfo(ref text, ref label, pawn);
            Find.LetterStack.ReceiveLetter(label, text, LetterType.BadNonUrgent, new TargetInfo(dropSpot, map, false), null);
            ActiveDropPodInfo activeDropPodInfo = new ActiveDropPodInfo();
            activeDropPodInfo.SingleContainedThing = pawn;
            // The pod waits 180 ticks after landing before opening.
            activeDropPodInfo.openDelay = 180;
            activeDropPodInfo.leaveSlag = true;
            DropPodUtility.MakeDropPodAt(dropSpot, map, activeDropPodInfo);
            return true;
        }
    }
}
