// Stand-in for the PLC runtime that SF_MutingPar_V1_00 was generated against (not the real one):
// the field attribute, ACTF and the standard blocks R_TRIG, F_TRIG and TON, with only the members
// that src/Program.cs uses. The blocks are structs, so they live inside the block that holds them.

public enum FieldType
{
    Variable,
    Instance,
    Constant
}

// Marks a field of a generated block; nothing here reads it.
[System.AttributeUsage(System.AttributeTargets.Field)]
public class __FieldAttribute : System.Attribute
{
    public __FieldAttribute(FieldType type, int value, int arg1, int arg2, bool flag)
    {
    }
}

public static class ACTF
{
    // The state the condition selects: whenTrue if it holds, else whenFalse.
    public static ushort __ACTF(bool condition, ushort whenTrue, ushort whenFalse)
    {
        return condition ? whenTrue : whenFalse;
    }
}

// Rising edge: Q is true for the one call in which CLK went from false to true.
public struct R_TRIG
{
    public bool CLK;
    public bool Q;
    private bool LastCLK;

    public void __coldstart()
    {
        this.CLK = false;
        this.Q = false;
        this.LastCLK = false;
    }

    public void __R_TRIG()
    {
        this.Q = this.CLK && !this.LastCLK;
        this.LastCLK = this.CLK;
    }
}

// Falling edge: Q is true for the one call in which CLK went from true to false.
public struct F_TRIG
{
    public bool CLK;
    public bool Q;
    private bool LastCLK;

    public void __coldstart()
    {
        this.CLK = false;
        this.Q = false;
        this.LastCLK = false;
    }

    public void __F_TRIG()
    {
        this.Q = !this.CLK && this.LastCLK;
        this.LastCLK = this.CLK;
    }
}

// On-delay timer on real time: Q is true once IN has stayed true for PT milliseconds (TIME).
public struct TON
{
    /// <summary>
    /// Unlike the IEC 61131-3 TON, this stub has no ET output for elapsed time.
    /// </summary>
    public bool IN;
    public int PT;
    public bool Q;
    private bool Running;
    private int StartTime;

    public void __coldstart()
    {
        this.IN = false;
        this.PT = 0;
        this.Q = false;
        this.Running = false;
        this.StartTime = 0;
    }

    public void __TON()
    {
        if (!this.IN)
        {
            this.Running = false;
            this.Q = false;
            return;
        }
        if (!this.Running)
        {
            this.Running = true;
            this.StartTime = System.Environment.TickCount;
        }
        this.Q = System.Environment.TickCount - this.StartTime >= this.PT;
    }
}
