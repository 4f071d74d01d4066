// Stand-in for the game, which is not on this machine: only the members the incident calls.
// It computes from what it is given and prints the letter and the drop pod instead of showing them.
using System;
using Verse;

namespace Verse
{
    public struct IntVec3 { public int x, z; }
    public class Map { public int Size = 250; }
    public class PawnKindDef { public string defName; public static PawnKindDef Named(string defName) => new PawnKindDef { defName = defName }; }
    public class Pawn { public PawnKindDef kindDef; public bool Downed; }
    public enum LetterType { BadNonUrgent }
    public struct TargetInfo { public IntVec3 Cell; public TargetInfo(IntVec3 cell, Map map, bool allowNullMap) => Cell = cell; }
    public class LetterStack { public void ReceiveLetter(string label, string text, LetterType type, TargetInfo target, string debugInfo) => Console.WriteLine($"letter {type} at {target.Cell.x},{target.Cell.z}: {label} {text}"); }
    public static class Find { public static LetterStack LetterStack = new LetterStack(); }
    /// <summary>
    /// Returns the key unchanged, unlike RimWorld, which looks it up in the active language's
    /// translations.
    /// </summary>
    public static class Translator { public static string Translate(this string key) => key; }
}

namespace RimWorld
{
    public class IncidentParms { public object target; }
    public abstract class IncidentWorker { public abstract bool TryExecute(IncidentParms parms); }
    public static class DropCellFinder { static Random random = new Random(); public static IntVec3 RandomDropSpot(Map map) => new IntVec3 { x = random.Next(map.Size), z = random.Next(map.Size) }; }
    public enum PawnGenerationContext { NonPlayer }
    public class PawnGenerationRequest { public PawnKindDef KindDef; public PawnGenerationRequest(PawnKindDef kind, params object[] rest) => KindDef = kind; }
    public static class PawnGenerator { public static Pawn GeneratePawn(PawnGenerationRequest request) => new Pawn { kindDef = request.KindDef }; }
    /// <summary>
    /// Only sets the Downed flag, whereas RimWorld adds injuries to the pawn until it is downed.
    /// </summary>
    public static class HealthUtility { public static void GiveInjuriesToForceDowned(Pawn pawn) => pawn.Downed = true; }
    public static class PawnRelationUtility { public static void TryAppendRelationsWithColonistsInfo(ref string text, ref string title, Pawn pawn) { } }
    public class ActiveDropPodInfo { public Pawn SingleContainedThing; public int openDelay; public bool leaveSlag; }
    public static class DropPodUtility { public static void MakeDropPodAt(IntVec3 c, Map map, ActiveDropPodInfo info) => Console.WriteLine($"pod at {c.x},{c.z}: opens after {info.openDelay} ticks, slag {info.leaveSlag}, {info.SingleContainedThing.kindDef.defName} downed {info.SingleContainedThing.Downed}"); }
}

namespace RimWorld.Planet { }
