/// <summary>
/// Runs, one scan per call, a state machine that watches two pairs of switch inputs (11/12 and
/// 21/22) plus several enabling inputs, and yields a pass-through output, a muting flag, Ready,
/// Error and a diagnostic code. The caller runs __coldstart once, then sets the input fields and
/// calls __SF_MutingPar_V1_00 each cycle before reading the outputs. InternalState carries the
/// state code between calls, and the edge detectors and three timers keep their own history, so
/// calls must come in cycle order on one instance. Each call snapshots inputs, detects edges, steps
/// the state, lets the timers override it, and then derives all outputs from the final code.
/// </summary>
public class SF_MutingPar_V1_00 
{
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Activate;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  ushort DiagCode;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  int    DiscTime11_12;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  int    DiscTime21_22;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Error;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  ushort InternalDiagCodeX;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalS_AOPD_In;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalS_MutingLamp;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalS_MutingSwitch11;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalS_MutingSwitch12;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalS_MutingSwitch21;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalS_MutingSwitch22;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalS_StartReset;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  ushort InternalState;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  ushort InternalState1;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  ushort InternalState2;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalStateActiveStoreMaxMut;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalStateCheck11_12;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   InternalStateCheck21_22;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  int    MaxMutingTime;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   MutingEnable;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   MutingSwitch11;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   MutingSwitch12;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   MutingSwitch21;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   MutingSwitch22;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_F_TRIG_S_MutingSwitch11;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_F_TRIG_S_MutingSwitch12;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_F_TRIG_S_MutingSwitch21;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_F_TRIG_S_MutingSwitch22;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_R_TRIG_Reset;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_R_TRIG_S_MutingSwitch11;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_R_TRIG_S_MutingSwitch12;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_R_TRIG_S_MutingSwitch21;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_R_TRIG_S_MutingSwitch22;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_TON_DiscTime11_12;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_TON_DiscTime21_22;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Q_TON_MaxMutingTime;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Ready;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   Reset;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   S_AOPD_In;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   S_AOPD_Out;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   S_MutingActive;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   S_MutingLamp;
    [__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
    public  bool   S_StartReset;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  F_TRIG F_TRIG_S_MutingSwitch11;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  F_TRIG F_TRIG_S_MutingSwitch12;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  F_TRIG F_TRIG_S_MutingSwitch21;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  F_TRIG F_TRIG_S_MutingSwitch22;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  R_TRIG R_TRIG_Reset;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  R_TRIG R_TRIG_S_MutingSwitch11;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  R_TRIG R_TRIG_S_MutingSwitch12;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  R_TRIG R_TRIG_S_MutingSwitch21;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  R_TRIG R_TRIG_S_MutingSwitch22;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  TON    TON_DiscTime11_12;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  TON    TON_DiscTime21_22;
    [__FieldAttribute(FieldType.Instance, 0, 0, 0, false)]
    public  TON    TON_MaxMutingTime;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public  static bool   __CONST_BOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public  static bool   __CONST_BOOL_1 = true;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public  static bool   __CONST_SAFEBOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public  static int    __CONST_TIME_0 = 0;
    [__FieldAttribute(FieldType.Constant, 4000, 0, 0, false)]
    public  static int    __CONST_TIME_4000 = 4000;
    [__FieldAttribute(FieldType.Constant, 600000, 0, 0, false)]
    public  static int    __CONST_TIME_600000 = 600000;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public  static ushort __CONST_WORD_0 = 0;
    [__FieldAttribute(FieldType.Constant, 128, 0, 0, false)]
    public  static ushort __CONST_WORD_128 = 128;
    [__FieldAttribute(FieldType.Constant, 16, 0, 0, false)]
    public  static ushort __CONST_WORD_16 = 16;
    [__FieldAttribute(FieldType.Constant, 32, 0, 0, false)]
    public  static ushort __CONST_WORD_32 = 32;
    [__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
    public  static ushort __CONST_WORD_32768 = 32768;
    [__FieldAttribute(FieldType.Constant, 32769, 0, 0, false)]
    public  static ushort __CONST_WORD_32769 = 32769;
    [__FieldAttribute(FieldType.Constant, 32770, 0, 0, false)]
    public  static ushort __CONST_WORD_32770 = 32770;
    [__FieldAttribute(FieldType.Constant, 32773, 0, 0, false)]
    public  static ushort __CONST_WORD_32773 = 32773;
    [__FieldAttribute(FieldType.Constant, 32785, 0, 0, false)]
    public  static ushort __CONST_WORD_32785 = 32785;
    [__FieldAttribute(FieldType.Constant, 32786, 0, 0, false)]
    public  static ushort __CONST_WORD_32786 = 32786;
    [__FieldAttribute(FieldType.Constant, 32788, 0, 0, false)]
    public  static ushort __CONST_WORD_32788 = 32788;
    [__FieldAttribute(FieldType.Constant, 32801, 0, 0, false)]
    public  static ushort __CONST_WORD_32801 = 32801;
    [__FieldAttribute(FieldType.Constant, 33042, 0, 0, false)]
    public  static ushort __CONST_WORD_33042 = 33042;
    [__FieldAttribute(FieldType.Constant, 33044, 0, 0, false)]
    public  static ushort __CONST_WORD_33044 = 33044;
    [__FieldAttribute(FieldType.Constant, 33057, 0, 0, false)]
    public  static ushort __CONST_WORD_33057 = 33057;
    [__FieldAttribute(FieldType.Constant, 33058, 0, 0, false)]
    public  static ushort __CONST_WORD_33058 = 33058;
    [__FieldAttribute(FieldType.Constant, 33553, 0, 0, false)]
    public  static ushort __CONST_WORD_33553 = 33553;
    [__FieldAttribute(FieldType.Constant, 33556, 0, 0, false)]
    public  static ushort __CONST_WORD_33556 = 33556;
    [__FieldAttribute(FieldType.Constant, 33812, 0, 0, false)]
    public  static ushort __CONST_WORD_33812 = 33812;
    [__FieldAttribute(FieldType.Constant, 33826, 0, 0, false)]
    public  static ushort __CONST_WORD_33826 = 33826;
    [__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
    public  static ushort __CONST_WORD_49152 = 49152;
    [__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
    public  static ushort __CONST_WORD_49153 = 49153;
    [__FieldAttribute(FieldType.Constant, 49155, 0, 0, false)]
    public  static ushort __CONST_WORD_49155 = 49155;
    [__FieldAttribute(FieldType.Constant, 49156, 0, 0, false)]
    public  static ushort __CONST_WORD_49156 = 49156;
    [__FieldAttribute(FieldType.Constant, 49157, 0, 0, false)]
    public  static ushort __CONST_WORD_49157 = 49157;
    [__FieldAttribute(FieldType.Constant, 49158, 0, 0, false)]
    public  static ushort __CONST_WORD_49158 = 49158;
    [__FieldAttribute(FieldType.Constant, 49159, 0, 0, false)]
    public  static ushort __CONST_WORD_49159 = 49159;
    [__FieldAttribute(FieldType.Constant, 49160, 0, 0, false)]
    public  static ushort __CONST_WORD_49160 = 49160;
    [__FieldAttribute(FieldType.Constant, 49167, 0, 0, false)]
    public  static ushort __CONST_WORD_49167 = 49167;
    [__FieldAttribute(FieldType.Constant, 49168, 0, 0, false)]
    public  static ushort __CONST_WORD_49168 = 49168;
    [__FieldAttribute(FieldType.Constant, 49184, 0, 0, false)]
    public  static ushort __CONST_WORD_49184 = 49184;
    [__FieldAttribute(FieldType.Constant, 49200, 0, 0, false)]
    public  static ushort __CONST_WORD_49200 = 49200;
    [__FieldAttribute(FieldType.Constant, 49216, 0, 0, false)]
    public  static ushort __CONST_WORD_49216 = 49216;
    [__FieldAttribute(FieldType.Constant, 49232, 0, 0, false)]
    public  static ushort __CONST_WORD_49232 = 49232;
    [__FieldAttribute(FieldType.Constant, 49248, 0, 0, false)]
    public  static ushort __CONST_WORD_49248 = 49248;
    [__FieldAttribute(FieldType.Constant, 49412, 0, 0, false)]
    public  static ushort __CONST_WORD_49412 = 49412;
    [__FieldAttribute(FieldType.Constant, 49668, 0, 0, false)]
    public  static ushort __CONST_WORD_49668 = 49668;
    [__FieldAttribute(FieldType.Constant, 49924, 0, 0, false)]
    public  static ushort __CONST_WORD_49924 = 49924;
    [__FieldAttribute(FieldType.Constant, 50180, 0, 0, false)]
    public  static ushort __CONST_WORD_50180 = 50180;
    [__FieldAttribute(FieldType.Constant, 50436, 0, 0, false)]
    public  static ushort __CONST_WORD_50436 = 50436;
    [__FieldAttribute(FieldType.Constant, 50692, 0, 0, false)]
    public  static ushort __CONST_WORD_50692 = 50692;
    [__FieldAttribute(FieldType.Constant, 50948, 0, 0, false)]
    public  static ushort __CONST_WORD_50948 = 50948;
    [__FieldAttribute(FieldType.Constant, 51204, 0, 0, false)]
    public  static ushort __CONST_WORD_51204 = 51204;
    [__FieldAttribute(FieldType.Constant, 51460, 0, 0, false)]
    public  static ushort __CONST_WORD_51460 = 51460;
    [__FieldAttribute(FieldType.Constant, 51716, 0, 0, false)]
    public  static ushort __CONST_WORD_51716 = 51716;
    [__FieldAttribute(FieldType.Constant, 51972, 0, 0, false)]
    public  static ushort __CONST_WORD_51972 = 51972;
    [__FieldAttribute(FieldType.Constant, 52228, 0, 0, false)]
    public  static ushort __CONST_WORD_52228 = 52228;
    [__FieldAttribute(FieldType.Constant, 52996, 0, 0, false)]
    public  static ushort __CONST_WORD_52996 = 52996;
    [__FieldAttribute(FieldType.Constant, 64, 0, 0, false)]
    public  static ushort __CONST_WORD_64 = 64;


    // Coldstart
    public void __coldstart()
    {
        this.Activate = __CONST_BOOL_0;
        this.DiagCode = __CONST_WORD_0;
        this.DiscTime11_12 = __CONST_TIME_0;
        this.DiscTime21_22 = __CONST_TIME_0;
        this.Error = __CONST_BOOL_0;
        this.InternalDiagCodeX = __CONST_WORD_0;
        this.InternalS_AOPD_In = __CONST_BOOL_0;
        this.InternalS_MutingLamp = __CONST_BOOL_0;
        this.InternalS_MutingSwitch11 = __CONST_BOOL_0;
        this.InternalS_MutingSwitch12 = __CONST_BOOL_0;
        this.InternalS_MutingSwitch21 = __CONST_BOOL_0;
        this.InternalS_MutingSwitch22 = __CONST_BOOL_0;
        this.InternalS_StartReset = __CONST_BOOL_0;
        this.InternalState = __CONST_WORD_0;
        this.InternalState1 = __CONST_WORD_0;
        this.InternalState2 = __CONST_WORD_0;
        this.InternalStateActiveStoreMaxMut = __CONST_BOOL_0;
        this.InternalStateCheck11_12 = __CONST_BOOL_0;
        this.InternalStateCheck21_22 = __CONST_BOOL_0;
        this.MaxMutingTime = __CONST_TIME_0;
        this.MutingEnable = __CONST_BOOL_0;
        this.MutingSwitch11 = __CONST_BOOL_0;
        this.MutingSwitch12 = __CONST_BOOL_0;
        this.MutingSwitch21 = __CONST_BOOL_0;
        this.MutingSwitch22 = __CONST_BOOL_0;
        this.Q_F_TRIG_S_MutingSwitch11 = __CONST_BOOL_0;
        this.Q_F_TRIG_S_MutingSwitch12 = __CONST_BOOL_0;
        this.Q_F_TRIG_S_MutingSwitch21 = __CONST_BOOL_0;
        this.Q_F_TRIG_S_MutingSwitch22 = __CONST_BOOL_0;
        this.Q_R_TRIG_Reset = __CONST_BOOL_0;
        this.Q_R_TRIG_S_MutingSwitch11 = __CONST_BOOL_0;
        this.Q_R_TRIG_S_MutingSwitch12 = __CONST_BOOL_0;
        this.Q_R_TRIG_S_MutingSwitch21 = __CONST_BOOL_0;
        this.Q_R_TRIG_S_MutingSwitch22 = __CONST_BOOL_0;
        this.Q_TON_DiscTime11_12 = __CONST_BOOL_0;
        this.Q_TON_DiscTime21_22 = __CONST_BOOL_0;
        this.Q_TON_MaxMutingTime = __CONST_BOOL_0;
        this.Ready = __CONST_BOOL_0;
        this.Reset = __CONST_BOOL_0;
        // The safe-typed inputs and outputs are cleared with the SAFEBOOL constant, which is also
        // false.
        this.S_AOPD_In = __CONST_SAFEBOOL_0;
        this.S_AOPD_Out = __CONST_SAFEBOOL_0;
        this.S_MutingActive = __CONST_SAFEBOOL_0;
        this.S_MutingLamp = __CONST_SAFEBOOL_0;
        this.S_StartReset = __CONST_SAFEBOOL_0;
        // Each sub-block clears its own stored state here, so edge detection and timing start
        // fresh with the machine.
        this.F_TRIG_S_MutingSwitch11.__coldstart();
        this.F_TRIG_S_MutingSwitch12.__coldstart();
        this.F_TRIG_S_MutingSwitch21.__coldstart();
        this.F_TRIG_S_MutingSwitch22.__coldstart();
        this.R_TRIG_Reset.__coldstart();
        this.R_TRIG_S_MutingSwitch11.__coldstart();
        this.R_TRIG_S_MutingSwitch12.__coldstart();
        this.R_TRIG_S_MutingSwitch21.__coldstart();
        this.R_TRIG_S_MutingSwitch22.__coldstart();
        this.TON_DiscTime11_12.__coldstart();
        this.TON_DiscTime21_22.__coldstart();
        this.TON_MaxMutingTime.__coldstart();
    }

    /// <summary>
    /// Runs one cycle in a fixed order: snapshot inputs, clock the edge detectors, step the state
    /// from its current code, apply the timer overrides, then derive the outputs. The branch
    /// conditions read the edge outputs and the timers read the stepped code, so these steps cannot
    /// be reordered.
    /// </summary>
    public  void __SF_MutingPar_V1_00()
    {
        // Inputs are snapshotted first so that later steps in this call do not see them change
        // partway through.
        this.InternalS_AOPD_In = S_AOPD_In;
        this.InternalS_MutingSwitch11 = MutingSwitch11;
        this.InternalS_MutingSwitch12 = MutingSwitch12;
        this.InternalS_MutingSwitch21 = MutingSwitch21;
        this.InternalS_MutingSwitch22 = MutingSwitch22;
        this.InternalS_MutingLamp = S_MutingLamp;
        this.InternalS_StartReset = S_StartReset;
        // These flags never carry over between cycles; only a sequence branch that passes its
        // check sets them again in this call.
        this.InternalStateCheck11_12 = __CONST_BOOL_0;
        this.InternalStateCheck21_22 = __CONST_BOOL_0;
        this.InternalStateActiveStoreMaxMut = __CONST_BOOL_0;
        // Reset's edge detector is clocked every cycle, even in states that ignore the edge, so
        // its history always tracks Reset.
        this.R_TRIG_Reset.CLK = Reset;
        this.R_TRIG_Reset.__R_TRIG();
        this.Q_R_TRIG_Reset = this.R_TRIG_Reset.Q;
        // Rising edges of the four switch snapshots. Sequence starts and advances need an edge,
        // not just a level.
        this.R_TRIG_S_MutingSwitch11.CLK = this.InternalS_MutingSwitch11;
        this.R_TRIG_S_MutingSwitch11.__R_TRIG();
        this.Q_R_TRIG_S_MutingSwitch11 = this.R_TRIG_S_MutingSwitch11.Q;
        this.R_TRIG_S_MutingSwitch12.CLK = this.InternalS_MutingSwitch12;
        this.R_TRIG_S_MutingSwitch12.__R_TRIG();
        this.Q_R_TRIG_S_MutingSwitch12 = this.R_TRIG_S_MutingSwitch12.Q;
        this.R_TRIG_S_MutingSwitch21.CLK = this.InternalS_MutingSwitch21;
        this.R_TRIG_S_MutingSwitch21.__R_TRIG();
        this.Q_R_TRIG_S_MutingSwitch21 = this.R_TRIG_S_MutingSwitch21.Q;
        this.R_TRIG_S_MutingSwitch22.CLK = this.InternalS_MutingSwitch22;
        this.R_TRIG_S_MutingSwitch22.__R_TRIG();
        this.Q_R_TRIG_S_MutingSwitch22 = this.R_TRIG_S_MutingSwitch22.Q;
        // Falling edges of the same snapshots, used to detect leaving the all-on states.
        this.F_TRIG_S_MutingSwitch11.CLK = this.InternalS_MutingSwitch11;
        this.F_TRIG_S_MutingSwitch11.__F_TRIG();
        this.Q_F_TRIG_S_MutingSwitch11 = this.F_TRIG_S_MutingSwitch11.Q;
        this.F_TRIG_S_MutingSwitch12.CLK = this.InternalS_MutingSwitch12;
        this.F_TRIG_S_MutingSwitch12.__F_TRIG();
        this.Q_F_TRIG_S_MutingSwitch12 = this.F_TRIG_S_MutingSwitch12.Q;
        this.F_TRIG_S_MutingSwitch21.CLK = this.InternalS_MutingSwitch21;
        this.F_TRIG_S_MutingSwitch21.__F_TRIG();
        this.Q_F_TRIG_S_MutingSwitch21 = this.F_TRIG_S_MutingSwitch21.Q;
        this.F_TRIG_S_MutingSwitch22.CLK = this.InternalS_MutingSwitch22;
        this.F_TRIG_S_MutingSwitch22.__F_TRIG();
        this.Q_F_TRIG_S_MutingSwitch22 = this.F_TRIG_S_MutingSwitch22.Q;
        // Each switch contributes its bit when on and 0 when off. For example, switches 11 and 21
        // on gives 16 | 64 = 80.
        this.InternalDiagCodeX = (ushort)(ACTF.__ACTF(this.InternalS_MutingSwitch11, __CONST_WORD_16, __CONST_WORD_0) | ACTF.__ACTF(this.InternalS_MutingSwitch12, __CONST_WORD_32, __CONST_WORD_0) | ACTF.__ACTF(this.InternalS_MutingSwitch21, __CONST_WORD_64, __CONST_WORD_0) | ACTF.__ACTF(this.InternalS_MutingSwitch22, __CONST_WORD_128, __CONST_WORD_0));
        this.InternalState1 = InternalState;
        // With Activate false the code becomes 0 for this cycle whatever it was, so the state-0
        // branch below is taken.
        this.InternalState = ACTF.__ACTF(this.Activate, this.InternalState1, __CONST_WORD_0);

        // This test runs after the Activate gate, so the cycle that sees Activate rise already
        // moves 0 to 32769.
        if (__CONST_WORD_0 == this.InternalState)
        {
            this.InternalState = ACTF.__ACTF(this.Activate, __CONST_WORD_32769, __CONST_WORD_0);
        }
        else if (__CONST_WORD_32768 == this.InternalState)
        {
            // Each line selects between a candidate code and the previous result held in
            // InternalState1. Every branch gives its own code as the stay value, so the call
            // yields the second argument when the condition holds and the third otherwise. Later
            // lines win: lamp off (49155) beats any start, S_AOPD_In off (32770) beats lamp off,
            // and the final error test beats all. This line starts 33057 when 21 and 22 rise
            // together with 11 and 12 off.
            this.InternalState = ACTF.__ACTF(((this.MutingEnable & this.Q_R_TRIG_S_MutingSwitch21) && (this.Q_R_TRIG_S_MutingSwitch22 && !this.InternalS_MutingSwitch11) && !this.InternalS_MutingSwitch12), __CONST_WORD_33057, __CONST_WORD_32768);
            this.InternalState1 = InternalState;
            // Both 11 and 12 rising together, with 21 and 22 off, starts 32786 directly, skipping
            // the single-switch states.
            this.InternalState = ACTF.__ACTF(((this.MutingEnable & this.Q_R_TRIG_S_MutingSwitch11) && (this.Q_R_TRIG_S_MutingSwitch12 && !this.InternalS_MutingSwitch21) && !this.InternalS_MutingSwitch22), __CONST_WORD_32786, this.InternalState1);
            this.InternalState1 = InternalState;
            // Only 21 rising, with 22, 11 and 12 off, gives 33058; only 22 rising gives 33826.
            this.InternalState = ACTF.__ACTF((this.MutingEnable && !this.InternalS_MutingSwitch22 && (this.Q_R_TRIG_S_MutingSwitch21 && !this.InternalS_MutingSwitch11) && !this.InternalS_MutingSwitch12), __CONST_WORD_33058, this.InternalState1);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(((this.MutingEnable & this.Q_R_TRIG_S_MutingSwitch22) && (!this.InternalS_MutingSwitch21 && !this.InternalS_MutingSwitch11) && !this.InternalS_MutingSwitch12), __CONST_WORD_33826, this.InternalState1);
            this.InternalState1 = InternalState;
            // Only 11 rising gives 32785; only 12 rising gives 33553.
            this.InternalState = ACTF.__ACTF(((this.MutingEnable & this.Q_R_TRIG_S_MutingSwitch11) && (!this.InternalS_MutingSwitch12 && !this.InternalS_MutingSwitch21) && !this.InternalS_MutingSwitch22), __CONST_WORD_32785, this.InternalState1);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF((this.MutingEnable && !this.InternalS_MutingSwitch11 && (this.Q_R_TRIG_S_MutingSwitch12 && !this.InternalS_MutingSwitch21) && !this.InternalS_MutingSwitch22), __CONST_WORD_33553, this.InternalState1);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_AOPD_In, this.InternalState1, __CONST_WORD_32770);
            this.InternalState1 = InternalState;
            // The test fires when a switch rises while MutingEnable is false, when any switch of
            // each pair is on at once, or when one switch of a pair rises while its partner is
            // already on, or both are on with neither rising. For example, with MutingEnable true,
            // 11 on and 21 rising gives 49156 | 80 = 49236. With MutingEnable false and only 11
            // rising, it gives 52996 | 16 = 53012.
            this.InternalState = ACTF.__ACTF(((!this.MutingEnable & (this.Q_R_TRIG_S_MutingSwitch21 || this.Q_R_TRIG_S_MutingSwitch22)) && (!this.InternalS_MutingSwitch11 && !this.InternalS_MutingSwitch12) || !this.MutingEnable & (this.Q_R_TRIG_S_MutingSwitch11 || this.Q_R_TRIG_S_MutingSwitch12) && (!this.InternalS_MutingSwitch21 && !this.InternalS_MutingSwitch22) || ((this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12) && (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22) || this.Q_R_TRIG_S_MutingSwitch11 && this.InternalS_MutingSwitch12 && !this.Q_R_TRIG_S_MutingSwitch12 || this.Q_R_TRIG_S_MutingSwitch12 && this.InternalS_MutingSwitch11 && !this.Q_R_TRIG_S_MutingSwitch11 || this.Q_R_TRIG_S_MutingSwitch21 && this.InternalS_MutingSwitch22 && !this.Q_R_TRIG_S_MutingSwitch22 || this.Q_R_TRIG_S_MutingSwitch22 && this.InternalS_MutingSwitch21 && !this.Q_R_TRIG_S_MutingSwitch21 || this.InternalS_MutingSwitch11 && !this.Q_R_TRIG_S_MutingSwitch11 && this.InternalS_MutingSwitch12 && !this.Q_R_TRIG_S_MutingSwitch12 || this.InternalS_MutingSwitch21 && !this.Q_R_TRIG_S_MutingSwitch21 && this.InternalS_MutingSwitch22 && !this.Q_R_TRIG_S_MutingSwitch22)), ACTF.__ACTF(this.MutingEnable, (ushort)(__CONST_WORD_49156 | this.InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | this.InternalDiagCodeX)), this.InternalState1);
        }
        else if (__CONST_WORD_32769 == this.InternalState)
        {
            // A rising Reset or a level-high S_StartReset leads toward 32773. Because S_StartReset
            // is read as a level, holding it true passes this state without a Reset edge.
            this.InternalState = ACTF.__ACTF((this.Q_R_TRIG_Reset || this.InternalS_StartReset), __CONST_WORD_32773, __CONST_WORD_32769);
            this.InternalState1 = InternalState;
            // The parameter check comes after the reset test, so a bad preset, for example
            // DiscTime11_12 = 5000, gives 49157 even on a Reset edge.
            this.InternalState = ACTF.__ACTF(((this.DiscTime11_12 > __CONST_TIME_4000) || (this.DiscTime21_22 > __CONST_TIME_4000) || (this.MaxMutingTime > __CONST_TIME_600000)), __CONST_WORD_49157, this.InternalState1);
            this.InternalState1 = InternalState;
            // Checked last, so a Reset already high with no new edge and no S_StartReset gives
            // 49153 and overrides even the parameter error.
            this.InternalState = ACTF.__ACTF((this.Reset && !this.Q_R_TRIG_Reset && !this.InternalS_StartReset), __CONST_WORD_49153, this.InternalState1);
        }
        else if (__CONST_WORD_32770 == this.InternalState)
        {
            // Leaves 32770 only on a Reset edge while S_AOPD_In is on again.
            this.InternalState = ACTF.__ACTF((this.InternalS_AOPD_In && this.Q_R_TRIG_Reset), __CONST_WORD_32773, __CONST_WORD_32770);
            this.InternalState1 = InternalState;
            // A Reset that is held with S_AOPD_In on goes to 49168, which waits for Reset to drop
            // before returning here.
            this.InternalState = ACTF.__ACTF((this.Reset && !this.Q_R_TRIG_Reset && this.InternalS_AOPD_In), __CONST_WORD_49168, this.InternalState1);
        }
        else if (__CONST_WORD_32773 == this.InternalState)
        {
            // Stays in 32773 until S_AOPD_In is on, then moves to 32768, unless the lamp is off,
            // which gives 49155.
            this.InternalState = ACTF.__ACTF(this.InternalS_AOPD_In, __CONST_WORD_32768, __CONST_WORD_32773);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            // With S_AOPD_In off, the first selection stays 32773; this later line is what turns
            // that case into 32770, and it overrides lamp off as well.
            this.InternalState = ACTF.__ACTF(this.InternalS_AOPD_In, this.InternalState1, __CONST_WORD_32770);
        }
        else if (__CONST_WORD_32785 == this.InternalState)
        {
            // Switch 12 rising while 11 is still on and 21 and 22 are off advances to 32786. The
            // lamp and S_AOPD_In overrides follow.
            this.InternalState = ACTF.__ACTF((((this.MutingEnable && this.InternalS_MutingSwitch11) && (this.Q_R_TRIG_S_MutingSwitch12 && !this.InternalS_MutingSwitch21)) && !this.InternalS_MutingSwitch22), __CONST_WORD_32786, __CONST_WORD_32785);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_AOPD_In, this.InternalState1, __CONST_WORD_32770);
            this.InternalState1 = InternalState;
            // The check fails if MutingEnable drops, 11 goes off, or either of 21/22 comes on.
            // Passing sets Check11_12 so the 11/12 discrepancy timer keeps running.
            bool errorCondition = ((!this.MutingEnable || !this.InternalS_MutingSwitch11 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22)));
            this.InternalStateCheck11_12 = !errorCondition;
            this.InternalStateActiveStoreMaxMut = this.InternalStateCheck11_12;
            // A failed check gives 49412 plus switch bits, or the 52996-based code when
            // MutingEnable is false. For example, 11 off with 21 on gives 49412 | 64 = 49476.
            this.InternalState = ACTF.__ACTF(errorCondition, ACTF.__ACTF(this.MutingEnable, (ushort)(__CONST_WORD_49412 | this.InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | this.InternalDiagCodeX)), this.InternalState1);
        }
        else if (__CONST_WORD_33553 == this.InternalState)
        {
            // Mirror of state 32785 with 11 and 12 swapped; the advance needs 11 to rise while 12
            // is on.
            this.InternalState = ACTF.__ACTF((((this.MutingEnable & this.Q_R_TRIG_S_MutingSwitch11) && (this.InternalS_MutingSwitch12 && !this.InternalS_MutingSwitch21)) && !this.InternalS_MutingSwitch22), __CONST_WORD_32786, __CONST_WORD_33553);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_AOPD_In, this.InternalState1, __CONST_WORD_32770);
            this.InternalState1 = InternalState;
            bool errorCondition = ((!this.MutingEnable || !this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22)));
            this.InternalStateCheck11_12 = !errorCondition;
            this.InternalStateActiveStoreMaxMut = this.InternalStateCheck11_12;
            // Failed checks here use 49412 + 256 = 49668 as the base.
            this.InternalState = ACTF.__ACTF(errorCondition, ACTF.__ACTF(this.MutingEnable, (ushort)(__CONST_WORD_49668 | this.InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | this.InternalDiagCodeX)), this.InternalState1);
        }
        else if (__CONST_WORD_32786 == this.InternalState)
        {
            // With both 11 and 12 on, 21 rising with 22 off gives 32788, and 22 rising with 21 off
            // gives 33556.
            this.InternalState = ACTF.__ACTF(((this.InternalS_MutingSwitch11 && this.InternalS_MutingSwitch12) && (this.Q_R_TRIG_S_MutingSwitch21 && !this.InternalS_MutingSwitch22)), __CONST_WORD_32788, __CONST_WORD_32786);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(((this.InternalS_MutingSwitch11 && this.InternalS_MutingSwitch12) && (!this.InternalS_MutingSwitch21 && this.Q_R_TRIG_S_MutingSwitch22)), __CONST_WORD_33556, this.InternalState1);
            this.InternalState1 = InternalState;
            // All four switches on gives 32801. This covers 21 and 22 rising together, which the
            // two lines above reject.
            this.InternalState = ACTF.__ACTF((this.InternalS_MutingSwitch11 && this.InternalS_MutingSwitch12 && (this.InternalS_MutingSwitch21 && this.InternalS_MutingSwitch22)), __CONST_WORD_32801, this.InternalState1);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            // Only the 11/12 pair is tested here, with no MutingEnable term. No Check flag is set,
            // so the 11/12 discrepancy timer is off while the code stays 32786.
            bool errorCondition = ((!this.InternalS_MutingSwitch11 || !this.InternalS_MutingSwitch12));
            this.InternalStateActiveStoreMaxMut = !errorCondition;
            this.InternalState = ACTF.__ACTF(errorCondition, (ushort)(__CONST_WORD_49924 | this.InternalDiagCodeX), this.InternalState1);
        }
        else if (__CONST_WORD_32788 == this.InternalState)
        {
            // Advances to 32801 when 22 rises while 11, 12 and 21 stay on.
            this.InternalState = ACTF.__ACTF((this.InternalS_MutingSwitch11 && this.InternalS_MutingSwitch12 && (this.InternalS_MutingSwitch21 && this.Q_R_TRIG_S_MutingSwitch22)), __CONST_WORD_32801, __CONST_WORD_32788);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            // Passing keeps 11, 12 and 21 on and sets Check21_22, so the 21/22 discrepancy timer
            // runs until 22 arrives.
            bool errorCondition = ((!this.InternalS_MutingSwitch11 || !this.InternalS_MutingSwitch12 || !this.InternalS_MutingSwitch21));
            this.InternalStateActiveStoreMaxMut = !errorCondition;
            this.InternalStateCheck21_22 = this.InternalStateActiveStoreMaxMut;
            this.InternalState = ACTF.__ACTF(errorCondition, (ushort)(__CONST_WORD_50180 | this.InternalDiagCodeX), this.InternalState1);
        }
        else if (__CONST_WORD_33556 == this.InternalState)
        {
            // Mirror of 32788 with 21 and 22 swapped: 21 must rise while 11, 12 and 22 are on.
            this.InternalState = ACTF.__ACTF((this.InternalS_MutingSwitch11 && this.InternalS_MutingSwitch12 && (this.Q_R_TRIG_S_MutingSwitch21 && this.InternalS_MutingSwitch22)), __CONST_WORD_32801, __CONST_WORD_33556);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            bool errorCondition = ((!this.InternalS_MutingSwitch11 || !this.InternalS_MutingSwitch12 || !this.InternalS_MutingSwitch22));
            this.InternalStateActiveStoreMaxMut = !errorCondition;
            this.InternalStateCheck21_22 = this.InternalStateActiveStoreMaxMut;
            // Failed checks here use 50436 as the base.
            this.InternalState = ACTF.__ACTF(errorCondition, (ushort)(__CONST_WORD_50436 | this.InternalDiagCodeX), this.InternalState1);
        }
        else if (__CONST_WORD_32801 == this.InternalState)
        {
            // Leaves to 32768 only when 11 and 12 are already off and 21 or 22 falls in this
            // cycle. 11 and 12 may go off here without leaving or failing.
            this.InternalState = ACTF.__ACTF(((!this.InternalS_MutingSwitch11 && !this.InternalS_MutingSwitch12) && (this.Q_F_TRIG_S_MutingSwitch21 || this.Q_F_TRIG_S_MutingSwitch22)), __CONST_WORD_32768, __CONST_WORD_32801);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            // An error occurs if any switch rises, if 21 or 22 falls while 11 or 12 is still on,
            // or if both pairs have a falling edge in the same cycle. So 11 and 12 must go off in
            // an earlier cycle than 21 and 22.
            bool errorCondition = ((this.Q_R_TRIG_S_MutingSwitch11 || this.Q_R_TRIG_S_MutingSwitch12 || (this.Q_R_TRIG_S_MutingSwitch21 || this.Q_R_TRIG_S_MutingSwitch22) || (this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12) && (this.Q_F_TRIG_S_MutingSwitch21 || this.Q_F_TRIG_S_MutingSwitch22) || (this.Q_F_TRIG_S_MutingSwitch11 || this.Q_F_TRIG_S_MutingSwitch12) && (this.Q_F_TRIG_S_MutingSwitch21 || this.Q_F_TRIG_S_MutingSwitch22)));
            this.InternalStateActiveStoreMaxMut = !errorCondition;
            // No MutingEnable split here: every failure uses 50692 plus switch bits.
            this.InternalState = ACTF.__ACTF(errorCondition, (ushort)(__CONST_WORD_50692 | this.InternalDiagCodeX), this.InternalState1);
        }
        else if (__CONST_WORD_33058 == this.InternalState)
        {
            // Mirror of 32785 for a sequence that starts with 21: 22 rising while 21 stays on and
            // 11 and 12 are off advances to 33057.
            this.InternalState = ACTF.__ACTF(((this.MutingEnable & this.InternalS_MutingSwitch21) && (this.Q_R_TRIG_S_MutingSwitch22 && !this.InternalS_MutingSwitch11) && !this.InternalS_MutingSwitch12), __CONST_WORD_33057, __CONST_WORD_33058);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_AOPD_In, this.InternalState1, __CONST_WORD_32770);
            this.InternalState1 = InternalState;
            // Passing sets Check21_22 instead of Check11_12, since here the 21/22 pair is waiting
            // for its partner.
            bool errorCondition = ((!this.MutingEnable || !this.InternalS_MutingSwitch21 || (this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12)));
            this.InternalStateCheck21_22 = !errorCondition;
            this.InternalStateActiveStoreMaxMut = this.InternalStateCheck21_22;
            this.InternalState = ACTF.__ACTF(errorCondition, ACTF.__ACTF(this.MutingEnable, (ushort)(__CONST_WORD_50948 | this.InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | this.InternalDiagCodeX)), this.InternalState1);
        }
        else if (__CONST_WORD_33826 == this.InternalState)
        {
            // Mirror of 33058 with 21 and 22 swapped: 21 must rise while 22 is on.
            this.InternalState = ACTF.__ACTF(((this.MutingEnable & this.Q_R_TRIG_S_MutingSwitch21) && (this.InternalS_MutingSwitch22 && !this.InternalS_MutingSwitch11) && !this.InternalS_MutingSwitch12), __CONST_WORD_33057, __CONST_WORD_33826);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_AOPD_In, this.InternalState1, __CONST_WORD_32770);
            this.InternalState1 = InternalState;
            bool errorCondition = ((!this.MutingEnable || !this.InternalS_MutingSwitch22 || (this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12)));
            this.InternalStateCheck21_22 = !errorCondition;
            this.InternalStateActiveStoreMaxMut = this.InternalStateCheck21_22;
            this.InternalState = ACTF.__ACTF(errorCondition, ACTF.__ACTF(this.MutingEnable, (ushort)(__CONST_WORD_51204 | this.InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | this.InternalDiagCodeX)), this.InternalState1);
        }
        else if (__CONST_WORD_33057 == this.InternalState)
        {
            // With 21 and 22 on, 11 rising alone gives 33044, and 12 rising alone gives 33812.
            this.InternalState = ACTF.__ACTF(((this.InternalS_MutingSwitch21 && this.InternalS_MutingSwitch22) && (this.Q_R_TRIG_S_MutingSwitch11 && !this.InternalS_MutingSwitch12)), __CONST_WORD_33044, __CONST_WORD_33057);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(((this.InternalS_MutingSwitch21 && this.InternalS_MutingSwitch22) && (!this.InternalS_MutingSwitch11 && this.Q_R_TRIG_S_MutingSwitch12)), __CONST_WORD_33812, this.InternalState1);
            this.InternalState1 = InternalState;
            // All four on gives 33042, which also covers 11 and 12 rising together.
            this.InternalState = ACTF.__ACTF((this.InternalS_MutingSwitch11 && this.InternalS_MutingSwitch12 && (this.InternalS_MutingSwitch21 && this.InternalS_MutingSwitch22)), __CONST_WORD_33042, this.InternalState1);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            // Only the 21/22 pair is tested, and no Check flag is set, as in 32786.
            bool errorCondition = ((!this.InternalS_MutingSwitch21 || !this.InternalS_MutingSwitch22));
            this.InternalStateActiveStoreMaxMut = !errorCondition;
            this.InternalState = ACTF.__ACTF(errorCondition, (ushort)(__CONST_WORD_51460 | this.InternalDiagCodeX), this.InternalState1);
        }
        else if (__CONST_WORD_33044 == this.InternalState)
        {
            // 12 rising while 21, 22 and 11 are on gives 33042; the check below keeps those three
            // on and sets Check11_12.
            this.InternalState = ACTF.__ACTF((this.InternalS_MutingSwitch21 && this.InternalS_MutingSwitch22 && (this.InternalS_MutingSwitch11 && this.Q_R_TRIG_S_MutingSwitch12)), __CONST_WORD_33042, __CONST_WORD_33044);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            bool errorCondition = ((!this.InternalS_MutingSwitch21 || !this.InternalS_MutingSwitch22 || !this.InternalS_MutingSwitch11));
            this.InternalStateActiveStoreMaxMut = !errorCondition;
            this.InternalStateCheck11_12 = this.InternalStateActiveStoreMaxMut;
            this.InternalState = ACTF.__ACTF(errorCondition, (ushort)(__CONST_WORD_51716 | this.InternalDiagCodeX), this.InternalState1);
        }
        else if (__CONST_WORD_33812 == this.InternalState)
        {
            // 11 rising while 21, 22 and 12 are on gives 33042; the check requires 12 to stay on.
            this.InternalState = ACTF.__ACTF((this.InternalS_MutingSwitch21 && this.InternalS_MutingSwitch22 && (this.Q_R_TRIG_S_MutingSwitch11 && this.InternalS_MutingSwitch12)), __CONST_WORD_33042, __CONST_WORD_33812);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            bool errorCondition = ((!this.InternalS_MutingSwitch21 || !this.InternalS_MutingSwitch22 || !this.InternalS_MutingSwitch12));
            this.InternalStateActiveStoreMaxMut = !errorCondition;
            this.InternalStateCheck11_12 = this.InternalStateActiveStoreMaxMut;
            this.InternalState = ACTF.__ACTF(errorCondition, (ushort)(__CONST_WORD_51972 | this.InternalDiagCodeX), this.InternalState1);
        }
        else if (__CONST_WORD_33042 == this.InternalState)
        {
            // Leaves to 32768 when 21 and 22 are already off and 11 or 12 falls now, the reverse
            // of the exit order from 32801.
            this.InternalState = ACTF.__ACTF(((!this.InternalS_MutingSwitch21 && !this.InternalS_MutingSwitch22) && (this.Q_F_TRIG_S_MutingSwitch11 || this.Q_F_TRIG_S_MutingSwitch12)), __CONST_WORD_32768, __CONST_WORD_33042);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_MutingLamp, this.InternalState1, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            // The same failure rules as 32801 with the pairs swapped: any rise, 11 or 12 falling
            // while 21 or 22 is on, or both pairs falling in one cycle.
            bool errorCondition = ((this.Q_R_TRIG_S_MutingSwitch11 || this.Q_R_TRIG_S_MutingSwitch12 || (this.Q_R_TRIG_S_MutingSwitch21 || this.Q_R_TRIG_S_MutingSwitch22) || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22) && (this.Q_F_TRIG_S_MutingSwitch11 || this.Q_F_TRIG_S_MutingSwitch12) || (this.Q_F_TRIG_S_MutingSwitch11 || this.Q_F_TRIG_S_MutingSwitch12) && (this.Q_F_TRIG_S_MutingSwitch21 || this.Q_F_TRIG_S_MutingSwitch22)));
            this.InternalStateActiveStoreMaxMut = !errorCondition;
            this.InternalState = ACTF.__ACTF(errorCondition, (ushort)(__CONST_WORD_52228 | this.InternalDiagCodeX), this.InternalState1);
        }
        else if (__CONST_WORD_49153 == this.InternalState)
        {
            // Holds 49153 while Reset stays high, then returns to 32769, where a new edge is
            // needed.
            this.InternalState = ACTF.__ACTF(this.Reset, __CONST_WORD_49153, __CONST_WORD_32769);
        }
        else if (__CONST_WORD_49155 == this.InternalState)
        {
            // Leaves the lamp error only on a Reset edge with the lamp back on. A held Reset with
            // the lamp on waits in 49184.
            this.InternalState = ACTF.__ACTF((this.InternalS_MutingLamp && this.Q_R_TRIG_Reset), __CONST_WORD_32773, __CONST_WORD_49155);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF(((this.Reset && !this.Q_R_TRIG_Reset && this.InternalS_MutingLamp)), __CONST_WORD_49184, this.InternalState1);
        }
        else if (__CONST_WORD_49156 == (this.InternalState & __CONST_WORD_49167))
        {
            // Saves the exact error code each cycle, so that the hold state can restore it, diag
            // bits included.
            this.InternalState2 = InternalState;
            this.InternalState1 = InternalState;
            // Recovery needs all four switches off and a Reset edge, and goes to 32773.
            this.InternalState = ACTF.__ACTF((!(this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22)) && this.Q_R_TRIG_Reset), __CONST_WORD_32773, this.InternalState1);
            this.InternalState1 = InternalState;
            // A held Reset with all switches off parks in 49200 for as long as Reset stays high.
            this.InternalState = ACTF.__ACTF((this.Reset && !this.Q_R_TRIG_Reset && !(this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22))), __CONST_WORD_49200, this.InternalState1);
        }
        else if (__CONST_WORD_49157 == this.InternalState)
        {
            // Returns to 32769 only on a Reset edge with all three presets within their limits.
            // There is no separate hold code for a held Reset here.
            this.InternalState = ACTF.__ACTF((!(this.DiscTime11_12 > __CONST_TIME_4000) && !(this.DiscTime21_22 > __CONST_TIME_4000) && !(this.MaxMutingTime > __CONST_TIME_600000) && this.Q_R_TRIG_Reset), __CONST_WORD_32769, __CONST_WORD_49157);
        }
        else if (__CONST_WORD_49158 == this.InternalState)
        {
            // The max-muting error uses the same recovery rule as the masked branch, with 49216 as
            // its hold code.
            this.InternalState = ACTF.__ACTF((!(this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22)) && this.Q_R_TRIG_Reset), __CONST_WORD_32773, __CONST_WORD_49158);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset && !this.Q_R_TRIG_Reset && !(this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22))), __CONST_WORD_49216, this.InternalState1);
        }
        else if (__CONST_WORD_49159 == this.InternalState)
        {
            // The 11/12 discrepancy error recovers the same way, with 49232 as its hold code.
            this.InternalState = ACTF.__ACTF((!(this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22)) && this.Q_R_TRIG_Reset), __CONST_WORD_32773, __CONST_WORD_49159);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset && !this.Q_R_TRIG_Reset && !(this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22))), __CONST_WORD_49232, this.InternalState1);
        }
        else if (__CONST_WORD_49160 == this.InternalState)
        {
            // The 21/22 discrepancy error recovers the same way, with 49248 as its hold code.
            this.InternalState = ACTF.__ACTF((!(this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22)) && this.Q_R_TRIG_Reset), __CONST_WORD_32773, __CONST_WORD_49160);
            this.InternalState1 = InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset && !this.Q_R_TRIG_Reset && !(this.InternalS_MutingSwitch11 || this.InternalS_MutingSwitch12 || (this.InternalS_MutingSwitch21 || this.InternalS_MutingSwitch22))), __CONST_WORD_49248, this.InternalState1);
        }
        else if (__CONST_WORD_49168 == this.InternalState)
        {
            // Waits for Reset to drop, then returns to 32770, where a fresh edge is required.
            this.InternalState = ACTF.__ACTF(this.Reset, __CONST_WORD_49168, __CONST_WORD_32770);
        }
        else if (__CONST_WORD_49184 == this.InternalState)
        {
            this.InternalState = ACTF.__ACTF(this.Reset, __CONST_WORD_49184, __CONST_WORD_49155);
        }
        else if (__CONST_WORD_49200 == this.InternalState)
        {
            // Returns to the code saved in InternalState2. For example, after 49236, the same
            // 49236 comes back with its switch bits, rather than a fixed base code.
            this.InternalState = ACTF.__ACTF(this.Reset, __CONST_WORD_49200, this.InternalState2);
        }
        else if (__CONST_WORD_49216 == this.InternalState)
        {
            this.InternalState = ACTF.__ACTF(this.Reset, __CONST_WORD_49216, __CONST_WORD_49158);
        }
        else if (__CONST_WORD_49232 == this.InternalState)
        {
            this.InternalState = ACTF.__ACTF(this.Reset, __CONST_WORD_49232, __CONST_WORD_49159);
        }
        else if (__CONST_WORD_49248 == this.InternalState)
        {
            this.InternalState = ACTF.__ACTF(this.Reset, __CONST_WORD_49248, __CONST_WORD_49160);
        }

        // The timer input is on in all twelve sequence states, checked after the step, so the
        // cycle that enters a sequence already counts. The stored flag covers the cycle a passing
        // sequence branch picks a code outside the list.
        this.TON_MaxMutingTime.IN = ((this.InternalState == __CONST_WORD_32785 || this.InternalState == __CONST_WORD_33553 || (this.InternalState == __CONST_WORD_32786 || this.InternalState == __CONST_WORD_32788) || (this.InternalState == __CONST_WORD_33556 || this.InternalState == __CONST_WORD_32801 || (this.InternalState == __CONST_WORD_33058 || this.InternalState == __CONST_WORD_33826)) || (this.InternalState == __CONST_WORD_33057 || this.InternalState == __CONST_WORD_33044 || (this.InternalState == __CONST_WORD_33812 || this.InternalState == __CONST_WORD_33042) || this.InternalStateActiveStoreMaxMut)));
        this.TON_MaxMutingTime.PT = this.MaxMutingTime;
        this.TON_MaxMutingTime.__TON();
        this.Q_TON_MaxMutingTime = this.TON_MaxMutingTime.Q;
        this.InternalState1 = InternalState;
        // When the timer output is on, 49158 replaces whatever the step chose, error codes
        // included.
        this.InternalState = ACTF.__ACTF(this.Q_TON_MaxMutingTime, __CONST_WORD_49158, this.InternalState1);
        // This reads the code after the max-muting override. If 49158 was set this cycle, the
        // state matches fail and only Check11_12 can keep IN on.
        this.TON_DiscTime11_12.IN = ((this.InternalState == __CONST_WORD_32785 || this.InternalState == __CONST_WORD_33553 || (this.InternalState == __CONST_WORD_33044 || this.InternalState == __CONST_WORD_33812) || this.InternalStateCheck11_12));
        this.TON_DiscTime11_12.PT = this.DiscTime11_12;
        this.TON_DiscTime11_12.__TON();
        this.Q_TON_DiscTime11_12 = this.TON_DiscTime11_12.Q;
        this.InternalState1 = InternalState;
        // 49159 overrides an earlier 49158 from the same cycle.
        this.InternalState = ACTF.__ACTF(this.Q_TON_DiscTime11_12, __CONST_WORD_49159, this.InternalState1);
        this.TON_DiscTime21_22.IN = ((this.InternalState == __CONST_WORD_32788 || this.InternalState == __CONST_WORD_33556 || (this.InternalState == __CONST_WORD_33058 || this.InternalState == __CONST_WORD_33826) || this.InternalStateCheck21_22));
        this.TON_DiscTime21_22.PT = this.DiscTime21_22;
        this.TON_DiscTime21_22.__TON();
        this.Q_TON_DiscTime21_22 = this.TON_DiscTime21_22.Q;
        this.InternalState1 = InternalState;
        // Being last, 49160 wins whenever more than one timer fires in the same cycle.
        this.InternalState = ACTF.__ACTF(this.Q_TON_DiscTime21_22, __CONST_WORD_49160, this.InternalState1);
        this.Ready = this.InternalState != __CONST_WORD_0;
        // The output is on in 32768 and in every sequence state, and off in every other code.
        this.S_AOPD_Out = ((this.InternalState == __CONST_WORD_32768 || this.InternalState == __CONST_WORD_32785 || (this.InternalState == __CONST_WORD_33553 || this.InternalState == __CONST_WORD_32786) || (this.InternalState == __CONST_WORD_32788 || this.InternalState == __CONST_WORD_33556 || (this.InternalState == __CONST_WORD_32801 || this.InternalState == __CONST_WORD_33058)) || (this.InternalState == __CONST_WORD_33826 || this.InternalState == __CONST_WORD_33057 || (this.InternalState == __CONST_WORD_33044 || this.InternalState == __CONST_WORD_33812) || this.InternalState == __CONST_WORD_33042)));
        this.S_MutingActive = ((this.InternalState == __CONST_WORD_32786 || this.InternalState == __CONST_WORD_32788 || (this.InternalState == __CONST_WORD_33556 || this.InternalState == __CONST_WORD_32801) || (this.InternalState == __CONST_WORD_33057 || this.InternalState == __CONST_WORD_33044 || (this.InternalState == __CONST_WORD_33812 || this.InternalState == __CONST_WORD_33042))));
        // Every wait and error code from 49153 upward has both mask bits set, so Error stays on
        // through the hold codes too.
        this.Error = ((this.InternalState & __CONST_WORD_49152) == __CONST_WORD_49152);
        // Published after all overrides, so DiagCode always equals the code stored for the next
        // call.
        this.DiagCode = InternalState;
    }
}
