/*
 * A Windows Forms page that runs up to four user-entered set points as a repeating motion cycle on
 * the project's selected axis. Start takes a snapshot of the four input rows into points and arms
 * a state machine. Each refresh-timer tick reads the axis status bits and actual position, then
 * moves the machine at most one step. On the way it writes target, acceleration, deceleration,
 * speed and command registers, and it updates a status label and four LEDs for the active phase.
 * Stop returns the machine to IDLE and writes command 1.
 */
namespace EvlaRo._2._2.FormsPages;

using FontAwesome.Sharp;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using EvlaRo._2._5.ControlliAusiliari;
using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;
using ToolsGARDENIA;

public class frmComandiMovimentoSpeciale : RJBaseForm, IDetachableForm
{
    #region CLASS AND FIELD

    /// <summary>
    /// One input row. Speed is sent multiplied by 100 and Acc multiplied by 10, and Pause is taken
    /// as milliseconds in the PAUSE state.
    /// </summary>
    private class SetPoint
    {
        public bool Enabled { get; set; }
        public decimal Pos { get; set; }
        public decimal Speed { get; set; }
        public decimal Acc { get; set; }
        public decimal Pause { get; set; }
    }

    #endregion CLASS AND FIELD

    #region MEMBERS

    private Axis? axisSelected;
    private bool updating;
    /// <summary>
    /// Stays empty until Start is clicked; while it is empty the tick skips the state machine
    /// entirely.
    /// </summary>
    private List<SetPoint> points = [];
    private DateTime pauseBegin = DateTime.Now;
    /// <summary>
    /// Index of the active set point, kept between 0 and points.Count - 1 by the wrap in END.
    /// </summary>
    private int runIndex;
    /// <summary>
    /// Starts as IDLE because IDLE is the enum's first member.
    /// </summary>
    private State state;

    #endregion MEMBERS

    #region CONSTRUCTOR

    public frmComandiMovimentoSpeciale()
    {
        InitializeComponent();
        // Every NumericUpDown on the form gets a handler that turns both ',' and '.' in its text
        // into the current culture's decimal separator. For example, "1.5" becomes "1,5" when the
        // separator is a comma.
        ToolsControls.GetAllControlsOfType<NumericUpDown>(this).ToList().ForEach(x =>
        {
            x.ValueChanged += (s, e) =>
            {
                char sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
                if (s is NumericUpDown numeric)
                {
                    numeric.Text = numeric.Text.Replace(',', sep);
                    numeric.Text = numeric.Text.Replace('.', sep);
                }
            };
        });
    }


    #endregion CONSTRUCTOR

    #region METHOD

    private void InitGUI()
    {
        updating = true;

        updating = false;
    }

    #endregion METHOD

    #region EVENT

    private void timerRefresh_Tick(object sender, EventArgs e)
    {
        // This return happens before Stop, so the timer keeps ticking while the form is hidden.
        if (DesignMode || IsDisposed || Disposing || !Visible)
        {
            return;
        }

        // The timer is paused while the tick does its register I/O and is started again on every
        // later exit path.
        timerRefresh.Stop();

        Axis? axisSel = ProgramData.Progetto.GetAxisSelected();
        if (axisSel == null)
        {
            timerRefresh.Start();
            return;
        }
        // InitGUI runs before the new axis is recorded. At present it only toggles updating.
        if (axisSelected == null || axisSelected != axisSel)
        {
            InitGUI();
            axisSelected = axisSel;
        }

        #region PREPARING

        // Status bits 0, 3 and 10 are read from Rstsflg. If the register is missing, all three are
        // false; a missing Rposact reads as 0.
        Register? rstsflg = axisSel.GetRegister("Rstsflg", true);
        var moving = rstsflg != null && Tools.GetBit(rstsflg.GetOnlineValue(), 0);
        var inPosition = rstsflg != null && Tools.GetBit(rstsflg.GetOnlineValue(), 3);
        var groupAxisInPosition = rstsflg != null && Tools.GetBit(rstsflg.GetOnlineValue(), 10);
        decimal currentPos = axisSel.GetRegister("Rposact", true)?.GetOnlineValue() ?? 0;

        #endregion PREPARING

        // The set point fields are read before the switch, so on the END tick they still describe
        // the phase being left.
        if (ProgramData.ComandiComunicazione.CheckConnected() && points.Count > 0 && axisSelected != null)
        {
            bool phaseEnabled = points[runIndex].Enabled;
            // Scaling example: Speed 1.00 writes 100 to Rvel, and Acc 1.00 writes 10 to both Racc
            // and Rdec.
            decimal velocity = points[runIndex].Speed * 100;
            decimal accDec = points[runIndex].Acc * 10;
            decimal position = points[runIndex].Pos;
            decimal pause = points[runIndex].Pause;
            switch (state)
            {
                case State.START:
                    // START writes command 2 only when Rcmdwr reads 0. It then waits for status
                    // bit 0 before going to GO.
                    if (axisSelected.ReadRegisterOnlineSYNC("Rcmdwr") == 0)
                    {
                        axisSelected.WriteRegisterOnlineSYNC("Rcmdwr", 2);
                    }
                    if (moving)
                    {
                        state = State.GO;
                    }
                    break;
                case State.GO:
                    // A disabled phase passes straight through END to the next one. If all four
                    // are disabled, the machine alternates GO and END without moving.
                    if (!phaseEnabled)
                    {
                        state = State.END;
                    }
                    else
                    {
                        // The parameters are rewritten on every tick until Rcmdwr reads 0; then
                        // command 128 is written and the wait begins.
                        axisSelected.WriteRegisterOnlineSYNC("Rpostarg", position);
                        axisSelected.WriteRegisterOnlineSYNC("Racc", accDec);
                        axisSelected.WriteRegisterOnlineSYNC("Rdec", accDec);
                        axisSelected.WriteRegisterOnlineSYNC("Rvel", velocity);
                        if (axisSelected.ReadRegisterOnlineSYNC("Rcmdwr") == 0)
                        {
                            axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 128);
                            state = State.WAITING_MOVE;
                        }
                    }
                    break;
                case State.WAITING_MOVE:
                    // WAITING_MOVE leaves on bit 3 set, on bit 10 clear, or when the actual
                    // position exactly equals the decimal target.
                    if (inPosition || !groupAxisInPosition)
                    {
                        state = State.MOVING;
                    }
                    if (currentPos == position)
                    {
                        state = State.MOVING;
                    }
                    break;
                case State.MOVING:
                    // The move counts as finished when bit 3 is clear and bit 10 is set. The pause
                    // clock starts at that moment.
                    if (!inPosition && groupAxisInPosition)
                    {
                        pauseBegin = DateTime.Now;
                        if (pause > 0)
                        {
                            state = State.PAUSE;
                        }
                        else
                        {
                            state = State.END;
                        }
                    }
                    break;
                case State.PAUSE:
                    // Pause is truncated to int milliseconds. A pause of 500 ends on the first
                    // tick after more than 500 ms, so the real wait is rounded up to the tick
                    // interval.
                    if (DateTime.Now - pauseBegin > TimeSpan.FromMilliseconds((int)pause))
                    {
                        state = State.END;
                    }
                    break;
                case State.END:
                    // After the last set point the index wraps to 0, so the cycle repeats until
                    // Stop.
                    runIndex++;
                    if (runIndex >= points.Count)
                    {
                        runIndex = 0;
                    }
                    state = State.GO;
                    break;
                case State.IDLE:
                    break;
            }

            // PHASE shows the index after this tick's transition, while POS, VEL and ACC show the
            // values read before it.
            lblState.Text =
                $"STATE: {state}\r\n" +
                $"PHASE: {runIndex + 1} POS:{position} VEL:{velocity} ACC{accDec}\r\n" +
                $"POSACT {currentPos}";
        }

        // The LEDs follow runIndex even when idle. Before any Start, LED 1 is lit.
        ucLed1.SetColor(runIndex == 0 ? ucLed.LedColors.Blue : ucLed.LedColors.Gray);
        ucLed2.SetColor(runIndex == 1 ? ucLed.LedColors.Blue : ucLed.LedColors.Gray);
        ucLed3.SetColor(runIndex == 2 ? ucLed.LedColors.Blue : ucLed.LedColors.Gray);
        ucLed4.SetColor(runIndex == 3 ? ucLed.LedColors.Blue : ucLed.LedColors.Gray);

        timerRefresh.Start();
    }

    #endregion EVENT

    private void btnStart_Click(object sender, EventArgs e)
    {
        // Writes command 1 and blocks the UI thread for 500 ms before taking the snapshot. Edits
        // made after this do not affect the running cycle until Start is clicked again.
        runIndex = 0;
        axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 1);
        Thread.Sleep(500);
        points =
        [
           new SetPoint() { Enabled = cbEnable1.Checked, Pos = numPos1.Value, Speed = numSpeed1.Value, Acc = numAcc1.Value, Pause = numPause1.Value },
           new SetPoint() { Enabled = cbEnable2.Checked, Pos = numPos2.Value, Speed = numSpeed2.Value, Acc = numAcc2.Value, Pause = numPause2.Value },
           new SetPoint() { Enabled = cbEnable3.Checked, Pos = numPos3.Value, Speed = numSpeed3.Value, Acc = numAcc3.Value, Pause = numPause3.Value },
           new SetPoint() { Enabled = cbEnable4.Checked, Pos = numPos4.Value, Speed = numSpeed4.Value, Acc = numAcc4.Value, Pause = numPause4.Value }
        ];
        state = State.START;
    }

    private void btnSTOP_Click(object sender, EventArgs e)
    {
        // points and runIndex are kept, so the LED stays on the phase where the cycle stopped.
        state = State.IDLE;
        axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 0x0001);
    }

    private enum State
    {
        IDLE, START, GO, WAITING_MOVE, MOVING, PAUSE, END
    }

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer timerRefresh;
    private RJPanel rjPanel1;
    private RJLabel rjLabel9;
    private RJLabel rjLabel3;
    private RJLabel rjLabel2;
    private RJLabel rjLabel1;
    private RJButton btnStart;
    private RJButton btnSTOP;
    private RJLabel lblState;
    private RJLabel rjLabel4;
    private NumericUpDown numSpeed1;
    private NumericUpDown numPos1;
    private NumericUpDown numPause4;
    private NumericUpDown numAcc4;
    private NumericUpDown numSpeed4;
    private NumericUpDown numPos4;
    private NumericUpDown numPause3;
    private NumericUpDown numAcc3;
    private NumericUpDown numSpeed3;
    private NumericUpDown numPos3;
    private NumericUpDown numPause2;
    private NumericUpDown numAcc2;
    private NumericUpDown numSpeed2;
    private NumericUpDown numPos2;
    private NumericUpDown numPause1;
    private NumericUpDown numAcc1;
    private ucLed ucLed4;
    private ucLed ucLed3;
    private ucLed ucLed2;
    private ucLed ucLed1;
    private RJCheckBox cbEnable4;
    private RJCheckBox cbEnable3;
    private RJCheckBox cbEnable2;
    private RJCheckBox cbEnable1;
    private RJLabel rjLabel5;

    /// <summary>
    /// timerRefresh was created inside components, so disposing components also disposes the timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer defaults: set points 1 and 2 are enabled, positions are 200, 400, 200 and 800,
    /// speeds and accelerations are 1.00, and pauses have a minimum of 0. The timer starts enabled.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComandiMovimentoSpeciale));
        timerRefresh = new System.Windows.Forms.Timer(components);
        rjPanel1 = new RJPanel();
        cbEnable4 = new RJCheckBox();
        cbEnable3 = new RJCheckBox();
        cbEnable2 = new RJCheckBox();
        cbEnable1 = new RJCheckBox();
        ucLed4 = new ucLed();
        ucLed3 = new ucLed();
        ucLed2 = new ucLed();
        ucLed1 = new ucLed();
        numPause4 = new NumericUpDown();
        numAcc4 = new NumericUpDown();
        numSpeed4 = new NumericUpDown();
        numPos4 = new NumericUpDown();
        numPause3 = new NumericUpDown();
        numAcc3 = new NumericUpDown();
        numSpeed3 = new NumericUpDown();
        numPos3 = new NumericUpDown();
        numPause2 = new NumericUpDown();
        numAcc2 = new NumericUpDown();
        numSpeed2 = new NumericUpDown();
        numPos2 = new NumericUpDown();
        numPause1 = new NumericUpDown();
        numAcc1 = new NumericUpDown();
        numSpeed1 = new NumericUpDown();
        numPos1 = new NumericUpDown();
        rjLabel4 = new RJLabel();
        lblState = new RJLabel();
        btnSTOP = new RJButton();
        btnStart = new RJButton();
        rjLabel5 = new RJLabel();
        rjLabel3 = new RJLabel();
        rjLabel2 = new RJLabel();
        rjLabel1 = new RJLabel();
        rjLabel9 = new RJLabel();
        rjPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numPause4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numAcc4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numSpeed4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numPos4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numPause3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numAcc3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numSpeed3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numPos3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numPause2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numAcc2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numSpeed2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numPos2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numPause1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numAcc1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numSpeed1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numPos1).BeginInit();
        SuspendLayout();
        // 
        // timerRefresh
        // 
        timerRefresh.Enabled = true;
        timerRefresh.Tick += timerRefresh_Tick;
        // 
        // rjPanel1
        // 
        rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
        rjPanel1.BorderRadius = 0;
        rjPanel1.BorderSize = 0;
        rjPanel1.Controls.Add(cbEnable4);
        rjPanel1.Controls.Add(cbEnable3);
        rjPanel1.Controls.Add(cbEnable2);
        rjPanel1.Controls.Add(cbEnable1);
        rjPanel1.Controls.Add(ucLed4);
        rjPanel1.Controls.Add(ucLed3);
        rjPanel1.Controls.Add(ucLed2);
        rjPanel1.Controls.Add(ucLed1);
        rjPanel1.Controls.Add(numPause4);
        rjPanel1.Controls.Add(numAcc4);
        rjPanel1.Controls.Add(numSpeed4);
        rjPanel1.Controls.Add(numPos4);
        rjPanel1.Controls.Add(numPause3);
        rjPanel1.Controls.Add(numAcc3);
        rjPanel1.Controls.Add(numSpeed3);
        rjPanel1.Controls.Add(numPos3);
        rjPanel1.Controls.Add(numPause2);
        rjPanel1.Controls.Add(numAcc2);
        rjPanel1.Controls.Add(numSpeed2);
        rjPanel1.Controls.Add(numPos2);
        rjPanel1.Controls.Add(numPause1);
        rjPanel1.Controls.Add(numAcc1);
        rjPanel1.Controls.Add(numSpeed1);
        rjPanel1.Controls.Add(numPos1);
        rjPanel1.Controls.Add(rjLabel4);
        rjPanel1.Controls.Add(lblState);
        rjPanel1.Controls.Add(btnSTOP);
        rjPanel1.Controls.Add(btnStart);
        rjPanel1.Controls.Add(rjLabel5);
        rjPanel1.Controls.Add(rjLabel3);
        rjPanel1.Controls.Add(rjLabel2);
        rjPanel1.Controls.Add(rjLabel1);
        rjPanel1.Controls.Add(rjLabel9);
        rjPanel1.Customizable = false;
        resources.ApplyResources(rjPanel1, "rjPanel1");
        rjPanel1.Name = "rjPanel1";
        // 
        // cbEnable4
        // 
        resources.ApplyResources(cbEnable4, "cbEnable4");
        cbEnable4.BorderColor = Color.FromArgb(31, 121, 180);
        cbEnable4.BorderSize = 1;
        cbEnable4.Check = false;
        cbEnable4.Customizable = false;
        cbEnable4.ForeColor = Color.FromArgb(132, 129, 132);
        cbEnable4.IconColor = Color.FromArgb(31, 121, 180);
        cbEnable4.Name = "cbEnable4";
        cbEnable4.Style = ControlStyle.Solid;
        cbEnable4.UseVisualStyleBackColor = true;
        // 
        // cbEnable3
        // 
        resources.ApplyResources(cbEnable3, "cbEnable3");
        cbEnable3.BorderColor = Color.FromArgb(31, 121, 180);
        cbEnable3.BorderSize = 1;
        cbEnable3.Check = false;
        cbEnable3.Customizable = false;
        cbEnable3.ForeColor = Color.FromArgb(132, 129, 132);
        cbEnable3.IconColor = Color.FromArgb(31, 121, 180);
        cbEnable3.Name = "cbEnable3";
        cbEnable3.Style = ControlStyle.Solid;
        cbEnable3.UseVisualStyleBackColor = true;
        // 
        // cbEnable2
        // 
        resources.ApplyResources(cbEnable2, "cbEnable2");
        cbEnable2.BorderColor = Color.FromArgb(31, 121, 180);
        cbEnable2.BorderSize = 1;
        cbEnable2.Check = true;
        cbEnable2.Checked = true;
        cbEnable2.CheckState = CheckState.Checked;
        cbEnable2.Customizable = false;
        cbEnable2.ForeColor = Color.FromArgb(132, 129, 132);
        cbEnable2.IconColor = Color.FromArgb(31, 121, 180);
        cbEnable2.Name = "cbEnable2";
        cbEnable2.Style = ControlStyle.Solid;
        cbEnable2.UseVisualStyleBackColor = true;
        // 
        // cbEnable1
        // 
        resources.ApplyResources(cbEnable1, "cbEnable1");
        cbEnable1.BorderColor = Color.FromArgb(31, 121, 180);
        cbEnable1.BorderSize = 1;
        cbEnable1.Check = true;
        cbEnable1.Checked = true;
        cbEnable1.CheckState = CheckState.Checked;
        cbEnable1.Customizable = false;
        cbEnable1.ForeColor = Color.FromArgb(132, 129, 132);
        cbEnable1.IconColor = Color.FromArgb(31, 121, 180);
        cbEnable1.Name = "cbEnable1";
        cbEnable1.Style = ControlStyle.Solid;
        cbEnable1.UseVisualStyleBackColor = true;
        // 
        // ucLed4
        // 
        ucLed4.HeaderText = "";
        ucLed4.LedColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(ucLed4, "ucLed4");
        ucLed4.MessageText = "";
        ucLed4.Name = "ucLed4";
        // 
        // ucLed3
        // 
        ucLed3.HeaderText = "";
        ucLed3.LedColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(ucLed3, "ucLed3");
        ucLed3.MessageText = "";
        ucLed3.Name = "ucLed3";
        // 
        // ucLed2
        // 
        ucLed2.HeaderText = "";
        ucLed2.LedColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(ucLed2, "ucLed2");
        ucLed2.MessageText = "";
        ucLed2.Name = "ucLed2";
        // 
        // ucLed1
        // 
        ucLed1.HeaderText = "";
        ucLed1.LedColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(ucLed1, "ucLed1");
        ucLed1.MessageText = "";
        ucLed1.Name = "ucLed1";
        // 
        // numPause4
        // 
        resources.ApplyResources(numPause4, "numPause4");
        numPause4.Maximum = 99999M;
        numPause4.Name = "numPause4";
        // 
        // numAcc4
        // 
        numAcc4.DecimalPlaces = 2;
        resources.ApplyResources(numAcc4, "numAcc4");
        numAcc4.Maximum = 99999M;
        numAcc4.Minimum = -99999M;
        numAcc4.Name = "numAcc4";
        numAcc4.Value = 1M;
        // 
        // numSpeed4
        // 
        numSpeed4.DecimalPlaces = 2;
        resources.ApplyResources(numSpeed4, "numSpeed4");
        numSpeed4.Maximum = 99999M;
        numSpeed4.Minimum = -99999M;
        numSpeed4.Name = "numSpeed4";
        numSpeed4.Value = 1M;
        // 
        // numPos4
        // 
        resources.ApplyResources(numPos4, "numPos4");
        numPos4.Maximum = 99999M;
        numPos4.Minimum = -99999M;
        numPos4.Name = "numPos4";
        numPos4.Value = 800M;
        // 
        // numPause3
        // 
        resources.ApplyResources(numPause3, "numPause3");
        numPause3.Maximum = 99999M;
        numPause3.Name = "numPause3";
        // 
        // numAcc3
        // 
        numAcc3.DecimalPlaces = 2;
        resources.ApplyResources(numAcc3, "numAcc3");
        numAcc3.Maximum = 99999M;
        numAcc3.Minimum = -99999M;
        numAcc3.Name = "numAcc3";
        numAcc3.Value = 1M;
        // 
        // numSpeed3
        // 
        numSpeed3.DecimalPlaces = 2;
        resources.ApplyResources(numSpeed3, "numSpeed3");
        numSpeed3.Maximum = 99999M;
        numSpeed3.Minimum = -99999M;
        numSpeed3.Name = "numSpeed3";
        numSpeed3.Value = 1M;
        // 
        // numPos3
        // 
        resources.ApplyResources(numPos3, "numPos3");
        numPos3.Maximum = 99999M;
        numPos3.Minimum = -99999M;
        numPos3.Name = "numPos3";
        numPos3.Value = 200M;
        // 
        // numPause2
        // 
        resources.ApplyResources(numPause2, "numPause2");
        numPause2.Maximum = 99999M;
        numPause2.Name = "numPause2";
        // 
        // numAcc2
        // 
        numAcc2.DecimalPlaces = 2;
        resources.ApplyResources(numAcc2, "numAcc2");
        numAcc2.Maximum = 99999M;
        numAcc2.Minimum = -99999M;
        numAcc2.Name = "numAcc2";
        numAcc2.Value = 1M;
        // 
        // numSpeed2
        // 
        numSpeed2.DecimalPlaces = 2;
        resources.ApplyResources(numSpeed2, "numSpeed2");
        numSpeed2.Maximum = 99999M;
        numSpeed2.Minimum = -99999M;
        numSpeed2.Name = "numSpeed2";
        numSpeed2.Value = 1M;
        // 
        // numPos2
        // 
        resources.ApplyResources(numPos2, "numPos2");
        numPos2.Maximum = 99999M;
        numPos2.Minimum = -99999M;
        numPos2.Name = "numPos2";
        numPos2.Value = 400M;
        // 
        // numPause1
        // 
        resources.ApplyResources(numPause1, "numPause1");
        numPause1.Maximum = 99999M;
        numPause1.Name = "numPause1";
        // 
        // numAcc1
        // 
        numAcc1.DecimalPlaces = 2;
        resources.ApplyResources(numAcc1, "numAcc1");
        numAcc1.Maximum = 99999M;
        numAcc1.Minimum = -99999M;
        numAcc1.Name = "numAcc1";
        numAcc1.Value = 1M;
        // 
        // numSpeed1
        // 
        numSpeed1.DecimalPlaces = 2;
        resources.ApplyResources(numSpeed1, "numSpeed1");
        numSpeed1.Maximum = 99999M;
        numSpeed1.Minimum = -99999M;
        numSpeed1.Name = "numSpeed1";
        numSpeed1.Value = 1M;
        // 
        // numPos1
        // 
        resources.ApplyResources(numPos1, "numPos1");
        numPos1.Maximum = 99999M;
        numPos1.Minimum = -99999M;
        numPos1.Name = "numPos1";
        numPos1.Value = 200M;
        // 
        // rjLabel4
        // 
        resources.ApplyResources(rjLabel4, "rjLabel4");
        rjLabel4.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel4.LinkLabel = false;
        rjLabel4.Name = "rjLabel4";
        rjLabel4.Style = LabelStyle.Normal;
        // 
        // lblState
        // 
        resources.ApplyResources(lblState, "lblState");
        lblState.ForeColor = Color.FromArgb(132, 129, 132);
        lblState.LinkLabel = false;
        lblState.Name = "lblState";
        lblState.Style = LabelStyle.Normal;
        // 
        // btnSTOP
        // 
        btnSTOP.BackColor = Color.FromArgb(31, 121, 180);
        btnSTOP.BorderColor = Color.FromArgb(31, 121, 180);
        btnSTOP.BorderRadius = 0;
        btnSTOP.BorderSize = 0;
        btnSTOP.Design = ButtonDesign.Normal;
        btnSTOP.FlatAppearance.BorderSize = 0;
        btnSTOP.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnSTOP.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnSTOP, "btnSTOP");
        btnSTOP.ForeColor = Color.White;
        btnSTOP.IconChar = IconChar.None;
        btnSTOP.IconColor = Color.White;
        btnSTOP.IconFont = IconFont.Auto;
        btnSTOP.IconSize = 24;
        btnSTOP.Name = "btnSTOP";
        btnSTOP.Style = ControlStyle.Glass;
        btnSTOP.UseVisualStyleBackColor = false;
        btnSTOP.Click += btnSTOP_Click;
        // 
        // btnStart
        // 
        btnStart.BackColor = Color.FromArgb(31, 121, 180);
        btnStart.BorderColor = Color.FromArgb(31, 121, 180);
        btnStart.BorderRadius = 0;
        btnStart.BorderSize = 0;
        btnStart.Design = ButtonDesign.Normal;
        btnStart.FlatAppearance.BorderSize = 0;
        btnStart.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnStart.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnStart, "btnStart");
        btnStart.ForeColor = Color.White;
        btnStart.IconChar = IconChar.None;
        btnStart.IconColor = Color.White;
        btnStart.IconFont = IconFont.Auto;
        btnStart.IconSize = 24;
        btnStart.Name = "btnStart";
        btnStart.Style = ControlStyle.Glass;
        btnStart.UseVisualStyleBackColor = false;
        btnStart.Click += btnStart_Click;
        // 
        // rjLabel5
        // 
        resources.ApplyResources(rjLabel5, "rjLabel5");
        rjLabel5.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel5.LinkLabel = false;
        rjLabel5.Name = "rjLabel5";
        rjLabel5.Style = LabelStyle.Normal;
        // 
        // rjLabel3
        // 
        resources.ApplyResources(rjLabel3, "rjLabel3");
        rjLabel3.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel3.LinkLabel = false;
        rjLabel3.Name = "rjLabel3";
        rjLabel3.Style = LabelStyle.Normal;
        // 
        // rjLabel2
        // 
        resources.ApplyResources(rjLabel2, "rjLabel2");
        rjLabel2.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel2.LinkLabel = false;
        rjLabel2.Name = "rjLabel2";
        rjLabel2.Style = LabelStyle.Normal;
        // 
        // rjLabel1
        // 
        resources.ApplyResources(rjLabel1, "rjLabel1");
        rjLabel1.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel1.LinkLabel = false;
        rjLabel1.Name = "rjLabel1";
        rjLabel1.Style = LabelStyle.Normal;
        // 
        // rjLabel9
        // 
        resources.ApplyResources(rjLabel9, "rjLabel9");
        rjLabel9.ForeColor = Color.FromArgb(31, 121, 180);
        rjLabel9.LinkLabel = false;
        rjLabel9.Name = "rjLabel9";
        rjLabel9.Style = LabelStyle.Title;
        // 
        // frmComandiMovimentoSpeciale
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(rjPanel1);
        FormBorderStyle = FormBorderStyle.None;
        Name = "frmComandiMovimentoSpeciale";
        rjPanel1.ResumeLayout(false);
        rjPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)numPause4).EndInit();
        ((System.ComponentModel.ISupportInitialize)numAcc4).EndInit();
        ((System.ComponentModel.ISupportInitialize)numSpeed4).EndInit();
        ((System.ComponentModel.ISupportInitialize)numPos4).EndInit();
        ((System.ComponentModel.ISupportInitialize)numPause3).EndInit();
        ((System.ComponentModel.ISupportInitialize)numAcc3).EndInit();
        ((System.ComponentModel.ISupportInitialize)numSpeed3).EndInit();
        ((System.ComponentModel.ISupportInitialize)numPos3).EndInit();
        ((System.ComponentModel.ISupportInitialize)numPause2).EndInit();
        ((System.ComponentModel.ISupportInitialize)numAcc2).EndInit();
        ((System.ComponentModel.ISupportInitialize)numSpeed2).EndInit();
        ((System.ComponentModel.ISupportInitialize)numPos2).EndInit();
        ((System.ComponentModel.ISupportInitialize)numPause1).EndInit();
        ((System.ComponentModel.ISupportInitialize)numAcc1).EndInit();
        ((System.ComponentModel.ISupportInitialize)numSpeed1).EndInit();
        ((System.ComponentModel.ISupportInitialize)numPos1).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
