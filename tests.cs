#:package xunit.v3@3.2.2
#:project src
using RimWorld;
using Verse;
using Xunit;

public class IncidentTests
{
    /// <summary>The letter comes first, then the pod with the downed bear at the letter's cell.</summary>
    [Fact]
    public void FiringSendsLetterThenDropsDownedBearAtItsCell()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Assert.True(new IncidentWorker_SpaceGreatBear().TryExecute(new IncidentParms { target = new Map() }));
        Assert.Matches(@"^letter BadNonUrgent at (\d+,\d+): 嘎嗷？！.*\s+pod at \1: opens after 180 ticks, slag True, SpaceGreatBear downed True", output.ToString());
    }
}
