/*
 * Runs SF_MutingPar_V1_00 through scripted cycles and checks the hex DiagCode of each cycle, plus
 * the four outputs after the last one. xUnit makes a new MutingTests instance for every test, so
 * each test starts from a freshly cold-started block with the parameters set in the constructor.
 * Run writes all ten inputs and calls the block once per cycle. Most tests first play Started to
 * reach 8000 (curtain free, not muting) and then the case under test.
 */
using System.Collections.Generic;
using Xunit;

// Drives SF_MutingPar_V1_00 as a PLC program does: __coldstart() once, then inputs and one call a cycle.
public class MutingTests
{
    // Activate, reset by S_StartReset, light curtain free: 8001 8005 8000.
    private static readonly string[] Started = { "A I E L", "A I S E L", "A I E L" };

    /// <summary>
    /// Holds state across every Run call within one test. Nothing carries over between tests.
    /// </summary>
    private SF_MutingPar_V1_00 Block = new SF_MutingPar_V1_00();

    public MutingTests()
    {
        this.Block.__coldstart();
        // These defaults are used by Started and most tests. ParameterCheck and Timers change them
        // before their first cycle.
        this.Block.DiscTime11_12 = 2000;
        this.Block.DiscTime21_22 = 2000;
        this.Block.MaxMutingTime = 60000;
    }

    // One cycle an argument, each naming the inputs that are true: A Activate, I S_AOPD_In, S S_StartReset,
    // R Reset, E MutingEnable, L S_MutingLamp, 11 12 21 22 the muting switches. Returns each cycle's DiagCode.
    private string Run(params string[] cycles)
    {
        List<string> codes = new List<string>();
        foreach (string cycle in cycles)
        {
            // Splitting on single spaces gives whole tokens, so "1" never matches "11" and "12" is
            // distinct from "21". Any input not named is written as false rather than kept from
            // the previous cycle.
            List<string> on = new List<string>(cycle.Split(' '));
            this.Block.Activate = on.Contains("A");
            this.Block.S_AOPD_In = on.Contains("I");
            this.Block.S_StartReset = on.Contains("S");
            this.Block.Reset = on.Contains("R");
            this.Block.MutingEnable = on.Contains("E");
            this.Block.S_MutingLamp = on.Contains("L");
            this.Block.MutingSwitch11 = on.Contains("11");
            this.Block.MutingSwitch12 = on.Contains("12");
            this.Block.MutingSwitch21 = on.Contains("21");
            this.Block.MutingSwitch22 = on.Contains("22");
            this.Block.__SF_MutingPar_V1_00();
            // X4 gives four upper-case hex digits, for example 0x8005 becomes "8005", to match the
            // literals in the tests.
            codes.Add(this.Block.DiagCode.ToString("X4"));
        }
        return string.Join(" ", codes);
    }

    private void AssertOutputs(bool ready, bool aopdOut, bool mutingActive, bool error)
    {
        // Expected and actual values are compared in the same order: Ready, S_AOPD_Out,
        // S_MutingActive, Error.
        Assert.Equal(new[] { ready, aopdOut, mutingActive, error },
            new[] { this.Block.Ready, this.Block.S_AOPD_Out, this.Block.S_MutingActive, this.Block.Error });
    }

    [Fact]
    public void ActivationAndStartUp()
    {
        Assert.Equal("0000", this.Run("I E L"));
        this.AssertOutputs(false, false, false, false);
        // Reset works here like S_StartReset in Started: 8001, then 8005 while it is pressed, then
        // 8000.
        Assert.Equal("8001 8005 8000", this.Run("A I E L", "A I R E L", "A I E L"));
        this.AssertOutputs(true, true, false, false);
        // Dropping Activate returns the block to 0000. Starting again with the curtain interrupted
        // ends in 8002, with Ready true and S_AOPD_Out false.
        Assert.Equal("0000 8001 8005 8002", this.Run("I E L", "A E L", "A S E L", "A E L"));
        this.AssertOutputs(true, false, false, false);
    }

    [Fact]
    public void ResetHeldAtStartIsAnErrorUntilReleased()
    {
        // Reset held from the first active cycle gives C001 until it is released. Then the block
        // waits in 8001 with no error.
        Assert.Equal("8001 C001 C001 8001", this.Run("A I R E L", "A I R E L", "A I R E L", "A I E L"));
        this.AssertOutputs(true, false, false, false);
    }

    [Fact]
    public void LightCurtainWithoutMuting()
    {
        this.Run(Started);
        Assert.Equal("8002", this.Run("A E L"));
        this.AssertOutputs(true, false, false, false);
        // A reset pressed while the curtain is interrupted changes nothing. A reset still held
        // when the curtain frees gives C010, and only a fresh press gives 8005.
        Assert.Equal("8002 C010 8002 8005 8000", this.Run("A R E L", "A I R E L", "A I E L", "A I R E L", "A I E L"));
    }

    [Fact]
    public void ForwardMuting()
    {
        this.Run(Started);
        // Forward order is 11, then 12 with the curtain free (8012). After that the curtain may be
        // interrupted while S_MutingActive holds S_AOPD_Out on.
        Assert.Equal("8011 8012 8012", this.Run("A I E L 11", "A I E L 11 12", "A E L 11 12"));
        this.AssertOutputs(true, true, true, false);
        Assert.Equal("8014 8021 8021 8021 8000", this.Run("A E L 11 12 21", "A E L 11 12 21 22", "A E L 12 21 22", "A E L 21 22", "A I E L 22"));
        this.AssertOutputs(true, true, false, false);
        // Entering with 12 first gives 8311, and 11 plus 22 gives 8314. Both move on as soon as
        // the pairs complete.
        Assert.Equal("8311 8012 8314 8021", this.Run("A I E L 12", "A I E L 11 12", "A E L 11 12 22", "A E L 11 12 21 22"));
        Assert.Equal("8021 8000 8012 8021", this.Run("A E L 21 22", "A I E L", "A I E L 11 12", "A E L 11 12 21 22"));
    }

    [Fact]
    public void BackwardMuting()
    {
        this.Run(Started);
        Assert.Equal("8122 8121 8121", this.Run("A I E L 21", "A I E L 21 22", "A E L 21 22"));
        this.AssertOutputs(true, true, true, false);
        Assert.Equal("8114 8112 8112 8112 8000", this.Run("A E L 21 22 11", "A E L 11 12 21 22", "A E L 11 12 22", "A E L 11 12", "A I E L 12"));
        Assert.Equal("8422 8121 8414 8112", this.Run("A I E L 22", "A I E L 21 22", "A E L 21 22 12", "A E L 11 12 21 22"));
        Assert.Equal("8112 8000 8121 8112", this.Run("A E L 11 12", "A I E L", "A I E L 21 22", "A E L 11 12 21 22"));
    }

    [Theory]
    [InlineData("A I E L 11 21", "C054")]
    [InlineData("A I L 21", "CF44")]
    [InlineData("A I E L 11,A I L 11", "8011 CF14")]
    [InlineData("A I E L 12,A I E L 12 22", "8311 C2A4")]
    [InlineData("A I E L 11 12,A E L 12", "8012 C324")]
    [InlineData("A I E L 11 12,A E L 11 12 21 22,A E L 11 21 22,A E L 11 22", "8012 8021 8021 C694")]
    [InlineData("A I E L 22,A I E L 22 11", "8422 C894")]
    [InlineData("A I E L 21 22,A E L 11 12 21 22,A E L 11 12 21,A E L 11 12 21 22", "8121 8112 8112 CCF4")]
    public void SequenceErrors(string cycles, string codes)
    {
        this.Run(Started);
        // InlineData takes one string, so cycles are joined with commas there and split here into
        // one Run argument each.
        Assert.Equal(codes, this.Run(cycles.Split(',')));
        // Every sequence error leaves Ready true, both safety outputs false and Error true.
        this.AssertOutputs(true, false, false, true);
    }

    [Fact]
    public void SequenceErrorIsResetWithSwitchesOff()
    {
        this.Run(Started);
        // The error stays while 12 is on. Reset with all switches off gives C030 while held,
        // releasing it returns C324, and a new press gives 8005.
        Assert.Equal("8012 C324 C324 C030 C324 8005", this.Run("A I E L 11 12", "A E L 12", "A R E L 12", "A R E L", "A E L", "A R E L"));
    }

    [Fact]
    public void MutingLampFault()
    {
        this.Run(Started);
        // Without S_MutingLamp the block gives C003. A reset held when the lamp returns gives
        // C020.
        Assert.Equal("C003 C003 C020 C003 8005", this.Run("A I E", "A I R E", "A I R E L", "A I E L", "A I R E L"));
        this.AssertOutputs(true, false, false, false);
        Assert.Equal("8000 8012 C003", this.Run("A I E L", "A I E L 11 12", "A E 11 12"));
    }

    [Fact]
    public void ParameterCheck()
    {
        this.Block.DiscTime21_22 = 4001;
        // A DiscTime21_22 of 4001 is rejected with C005 once started. In ParameterCheck, 4000 and
        // a MaxMutingTime of 600000 are accepted, and 600001 is rejected.
        Assert.Equal("8001 C005 C005", this.Run("A I E L", "A I S E L", "A I R E L"));
        this.AssertOutputs(true, false, false, true);
        this.Block.DiscTime21_22 = 4000;
        this.Block.MaxMutingTime = 600000;
        Assert.Equal("C005 8001", this.Run("A I E L", "A I R E L"));
        this.Block.MaxMutingTime = 600001;
        Assert.Equal("C005", this.Run("A I E L"));
    }

    [Theory]
    [InlineData(100, 2000, 60000, "A I E L 11", "8011 C007 C007 C050 C007 8005")]
    [InlineData(2000, 100, 60000, "A I E L 21", "8122 C008 C008 C060 C008 8005")]
    [InlineData(2000, 2000, 100, "A I E L 11 12", "8012 C006 C006 C040 C006 8005")]
    public void Timers(int discTime11_12, int discTime21_22, int maxMutingTime, string switches, string codes)
    {
        this.Block.DiscTime11_12 = discTime11_12;
        this.Block.DiscTime21_22 = discTime21_22;
        this.Block.MaxMutingTime = maxMutingTime;
        this.Run(Started);
        string first = this.Run(switches);
        // TON compares Environment.TickCount, so 300 ms of real time passes the 100 ms under test.
        // The first cycle ran too soon for it to expire.
        System.Threading.Thread.Sleep(300);
        string rest = this.Run(switches, switches + " R", "A R E L", "A E L", "A R E L");
        Assert.Equal(codes, first + " " + rest);
    }
}
