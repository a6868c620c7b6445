// Plays the PLC's part for one SF_MutingPar_V1_00.
// Arguments: DiscTime11_12 DiscTime21_22 MaxMutingTime, in milliseconds.
// Each line on standard input is one cycle, ten values 0 or 1: Activate S_AOPD_In S_StartReset Reset
// MutingEnable MutingSwitch11 MutingSwitch12 MutingSwitch21 MutingSwitch22 S_MutingLamp.
// Each cycle prints DiagCode (hex) Ready S_AOPD_Out S_MutingActive Error.
public class Example
{
    public static void Main(string[] args)
    {
        SF_MutingPar_V1_00 block = new SF_MutingPar_V1_00();
        block.__coldstart();
        block.DiscTime11_12 = int.Parse(args[0]);
        block.DiscTime21_22 = int.Parse(args[1]);
        block.MaxMutingTime = int.Parse(args[2]);
        string line;
        while ((line = System.Console.ReadLine()) != null)
        {
            string[] values = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
            block.Activate = values[0] == "1";
            block.S_AOPD_In = values[1] == "1";
            block.S_StartReset = values[2] == "1";
            block.Reset = values[3] == "1";
            block.MutingEnable = values[4] == "1";
            block.MutingSwitch11 = values[5] == "1";
            block.MutingSwitch12 = values[6] == "1";
            block.MutingSwitch21 = values[7] == "1";
            block.MutingSwitch22 = values[8] == "1";
            block.S_MutingLamp = values[9] == "1";
            block.__SF_MutingPar_V1_00();
            System.Console.WriteLine("{0:X4} {1} {2} {3} {4}", block.DiagCode, System.Convert.ToInt32(block.Ready),
                System.Convert.ToInt32(block.S_AOPD_Out), System.Convert.ToInt32(block.S_MutingActive), System.Convert.ToInt32(block.Error));
        }
    }
}
