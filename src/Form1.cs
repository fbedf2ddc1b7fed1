/*
 * Drives a four-axis motion controller through the single Galil COM object held in DMC_1, turning
 * button clicks into controller command strings. Axis X is addressed by the first field of a
 * command, Y by the second after one comma, Z by the third and W by the fourth. Point-to-point
 * moves send a position, then speed, acceleration and deceleration, then a begin for that axis,
 * and only when the axis status panel is LawnGreen. Jog moves send a signed jog speed with
 * acceleration and deceleration set to five times it, then begin. Every COMException from the
 * controller is written into txt_ErrorCode instead of being raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Galil;
using System.Net.NetworkInformation;
using System.Timers;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.VisualBasic.PowerPacks;

namespace MelmeLix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The one controller connection that every handler here sends its commands through;
        /// Form1_Load connects it, so commands are meant to follow a successful load.
        /// </summary>
        Galil.Galil DMC_1 = new Galil.Galil();
        /// <summary>
        /// Per-axis text slots for X, Y, Z and W: each string starts as a single space and each
        /// Color below starts as WhiteSmoke, so anything that reads them before they are updated
        /// sees these neutral values.
        /// </summary>
        private string RPA = " ";
        private string RPB = " ";
        private string RPC = " ";
        private string RPD = " ";
        private string TPA = " ";
        private string TPB = " ";
        private string TPC = " ";
        private string TPD = " ";
        private string Motion_X = " ";
        private string  Motion_Y = " ";
        private string Motion_Z = " ";
        private string  Motion_W = " ";
        private string Motor_X = " ";
        private string  Motor_Y = " ";
        private string  Motor_Z = " ";
        private string  Motor_W = " ";
        private Color Forward_X = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Forward_Y = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Forward_Z = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Forward_W = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Reverse_X = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Reverse_Y = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Reverse_Z = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Reverse_W = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Home_X = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Home_Y = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Home_Z = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color Home_W = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color MotionColor_X = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color MotionColor_Y = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color MotionColor_Z = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color MotionColor_W = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color MotorColor_X = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color MotorColor_Y = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color MotorColor_Z = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private Color MotorColor_W = Color.FromKnownColor(KnownColor.WhiteSmoke);
        private string StopCode_X = " ";
        private string StopCode_Y = " ";
        private string StopCode_Z = " ";
        private string StopCode_W = " ";
        /// <summary>
        /// Thread reference held by the form; nothing in the code here creates or starts it.
        /// </summary>
        private Thread G_thStatusChk;

        /// <summary>
        /// Designer controls follow one naming pattern: the prefix gives the kind (txt text box,
        /// rdo radio button, chk check box, btn button, gbx or groupBox group, osp PowerPacks oval
        /// shape) and the _X, _Y, _Z or _W suffix gives the axis it serves.
        /// </summary>
        private GroupBox gbx_X;
        private Button btn_Stop;
        private TextBox txt_DC_X;
        private TextBox txt_JG_X;
        private TextBox txt_AC_X;
        private TextBox txt_SP_X;
        /// <summary>
        /// Holds the target for a start move; rdo_PA_X and rdo_PR_X choose whether it is sent as an
        /// absolute (PA) or relative (PR) position.
        /// </summary>
        private TextBox txt_PRPA_X;
        private RadioButton rdo_PA_X;
        private RadioButton rdo_PR_X;
        private CheckBox chk_X;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Button btn_JGD_X;
        private Button btn_JGA_X;
        private Label label9;
        private GroupBox groupBox3;
        private Button btn_XQ;
        private Button btn_UL;
        private Button btn_DL;
        private GroupBox gbx_Y;
        private Button btn_JGD_Y;
        private Button btn_JGA_Y;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private RadioButton rdo_PA_Y;
        private RadioButton rdo_PR_Y;
        private TextBox txt_DC_Y;
        private TextBox txt_JG_Y;
        private TextBox txt_AC_Y;
        private TextBox txt_SP_Y;
        private TextBox txt_PRPA_Y;
        private CheckBox chk_Y;
        private Button btn_txtPro_Clear;
        private Button btn_DP0_X;
        private Label label18;
        private Label label17;
        private Button btn_AB;
        private GroupBox gbx_JG;
        private Label label28;
        private Button btn_JGD_W;
        private TextBox txt_JG_Z;
        private Button btn_JGA_Z;
        private Button btn_JGA_W;
        private Button btn_JGD_Z;
        private Label label29;
        private TextBox txt_JG_W;
        private CheckBox chk_Z;
        private GroupBox gbx_Z;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private RadioButton rdo_PA_Z;
        private RadioButton rdo_PR_Z;
        private TextBox txt_DC_Z;
        private TextBox txt_AC_Z;
        private TextBox txt_SP_Z;
        private TextBox txt_PRPA_Z;
        private CheckBox chk_W;
        private GroupBox gbx_W;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private RadioButton rdo_PA_W;
        private RadioButton rdo_PR_W;
        private TextBox txt_DC_W;
        private TextBox txt_AC_W;
        private TextBox txt_SP_W;
        private TextBox txt_PRPA_W;
        /// <summary>
        /// The BackColor of this panel, and of the matching Y, Z and W panels, is what the start
        /// handlers test; a start proceeds only while it is LawnGreen.
        /// </summary>
        private Panel pnl_MotionStatus_X;
        private Label lab_MotionStatus_X;
        private ShapeContainer shapeContainer1;
        private OvalShape osp_Forward_W;
        private OvalShape osp_Reverse_W;
        private OvalShape osp_Home_W;
        private OvalShape osp_Forward_Z;
        private OvalShape osp_Reverse_Z;
        private OvalShape osp_Home_Z;
        private OvalShape osp_Forward_Y;
        private OvalShape osp_Home_Y;
        private OvalShape osp_Reverse_Y;
        private OvalShape osp_Reverse_X;
        private OvalShape osp_Home_X;
        private OvalShape osp_Forward_X;
        private TextBox txt_RPX;
        private TextBox txt_TPX;
        private TextBox txt_RPY;
        private TextBox txt_TPY;
        private TextBox txt_RPZ;
        private TextBox txt_TPZ;
        private TextBox txt_RPW;
        private TextBox txt_TPW;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label15;
        private TextBox txt_MotorStatus_X;
        private TextBox txt_MotorStatus_Y;
        private TextBox txt_MotorStatus_Z;
        private TextBox txt_MotorStatus_W;
        private Label label36;
        private Label label35;
        private Label label37;
        private Label label38;
        private Label label39;
        private GroupBox groupBox1;
        private GroupBox groupBox6;
        private Label label47;
        private Label label46;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label label40;
        private ShapeContainer shapeContainer2;
        private OvalShape osp_TI5;
        private OvalShape osp_TI6;
        private OvalShape osp_TI7;
        private OvalShape osp_TI8;
        private OvalShape osp_TI4;
        private OvalShape osp_TI3;
        private OvalShape osp_TI2;
        private OvalShape osp_TI1;
        private GroupBox groupBox7;
        private ShapeContainer shapeContainer3;
        private OvalShape osp_OP5;
        private OvalShape osp_OP6;
        private OvalShape osp_OP7;
        private OvalShape osp_OP8;
        private OvalShape osp_OP4;
        private OvalShape osp_OP3;
        private OvalShape osp_OP2;
        private OvalShape osp_OP1;
        private Panel pnl_MotionStatus_W;
        private Label lab_MotionStatus_W;
        private Panel pnl_MotionStatus_Z;
        private Label lab_MotionStatus_Z;
        private Panel pnl_MotionStatus_Y;
        private Label lab_MotionStatus_Y;
        private GroupBox gbx_FEFI;
        private Label label61;
        private Button btn_FID;
        private TextBox txt_FE_SP;
        private Button btn_FEA;
        private Button btn_FIA;
        private Button btn_FED;
        private Label label62;
        private TextBox txt_FI_SP;
        private RadioButton rdo_Find_W;
        private RadioButton rdo_Find_Z;
        private RadioButton rdo_Find_Y;
        private RadioButton rdo_Find_X;
        private GroupBox groupBox9;
        private TextBox txt_ErrorCode;
        private CheckBox chk_OP8;
        private CheckBox chk_OP7;
        private CheckBox chk_OP6;
        private CheckBox chk_OP5;
        private CheckBox chk_OP4;
        private CheckBox chk_OP3;
        private CheckBox chk_OP2;
        private CheckBox chk_OP1;
        private ToolTip toolTip1;
        private Button btn_SaveProgram;
        private Button btn_LoadProgram;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private Label label50;
        private TextBox txt_StopCode_W;
        private Label label49;
        private TextBox txt_StopCode_Z;
        private Label label48;
        private TextBox txt_StopCode_Y;
        private Label label16;
        private TextBox txt_StopCode_X;
        private Button btn_ErrorCodeClear;
        private Label label51;
        private Button btn_DP0_W;
        private Button btn_DP0_Z;
        private Button btn_DP0_Y;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mns_Connect;
        private ToolStripMenuItem mns_Offline;
        private ToolStripMenuItem mns_Settings;
        private ToolStripMenuItem mns_LoadSettings;
        private ToolStripMenuItem mns_SaveSettings;
        private ToolStripMenuItem mns_About;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem mns_Exit;
        private RichTextBox rtx_Program;
        private GroupBox groupBox4;
        private Label label52;
        private RadioButton rdo_Loop_PA;
        private Label label53;
        private RadioButton rdo_Loop_W;
        private Label label54;
        private RadioButton rdo_Loop_PR;
        private Label label55;
        private TextBox txt_Loop_DC;
        private RadioButton rdo_Loop_Y;
        private TextBox txt_Loop_AC;
        private RadioButton rdo_Loop_Z;
        private TextBox txt_Loop_SP;
        private RadioButton rdo_Loop_X;
        private TextBox txt_Loop_PA2;
        private GroupBox groupBox8;
        private TextBox txt_Command;
        private Label label57;
        private Label label56;
        private TextBox txt_CommandReply;
        private Panel panel1;
        private Button btn_LoopForward;
        private Label label58;
        private TextBox txt_Loop_PA1;
        private Button btn_Start_X;
        private Button btn_Start_Y;
        private Button btn_Start_Z;
        private Button btn_Start_W;
        private TextBox txt_waittime;
        private Label label59;
        private NumericUpDown num_LoopCount;
        private RadioButton rdo_Reverse_X;
        private RadioButton rdo_Forward_X;
        private RadioButton rdo_Reverse_Y;
        private RadioButton rdo_Forward_Y;
        private Panel panel2;
        private Panel panel3;
        private Panel panel5;
        private RadioButton rdo_Reverse_Z;
        private RadioButton rdo_Forward_Z;
        private Panel panel4;
        private RadioButton rdo_Reverse_W;
        private RadioButton rdo_Forward_W;
        private Panel panel6;
        private Panel pnl_Loop_PA1;
        private Panel pnl_Loop_PR;
        private RadioButton rdo_LoopReverse_PR;
        private Label label19;
        private RadioButton rdo_LoopForward_PR;
        private TextBox txt_Loop_PR;
        private RadioButton rdo_LoopReverse_PA2;
        private RadioButton rdo_LoopForward_PA2;
        private RadioButton rdo_LoopReverse_PA1;
        private RadioButton rdo_LoopForward_PA1;
        private Panel pnl_Loop_PA2;
        private Button btn_Loop_ST;
        private PictureBox pictureBox1;

        /// <summary>
        /// Win32 INI writer: stores val under section and key in the file at filePath, creating the
        /// entry if it does not exist.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Win32 INI reader: copies the value for section and key into retVal, at most size
        /// characters, using def when the key is absent, and returns the number of characters
        /// copied.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Container for designer-created components that need disposing; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Builds and lays out every control declared above, so no handler may run before this
            // call.
            InitializeComponent();
        }

        //*********************************************************************************************************************
        //Form
        //*********************************************************************************************************************

        private void Form1_Load(object sender, EventArgs e)
        {
            // MotorStatus and G_StatusCheck_Tick sit inside the same try as the connection, so
            // they run only when connecting did not throw.
            try
            {
                // The address is assigned before connection() is called, because connection() uses
                // it to decide which controller to open.
                DMC_1.address = " ";
                //確認是否連線
                this.Text = string.Format("MelmeLix [ver 1.0.0] {0}", DMC_1.connection());
                // The title is set from the string connection() returns before these two calls
                // run, so the user sees the connection details even if a later call throws.
                MotorStatus();
                G_StatusCheck_Tick();
            }
            catch (COMException ex) //例外處理
            {
                // On a COM failure the user gets a "connection failed, please check the
                // connection" message, the title shows Offline, and the controller's own error
                // text goes to txt_ErrorCode.
                MessageBox.Show("連線失敗，請檢查連線。");
                this.Text = string.Format("MelmeLix [ver 1.0.0]  Offline");
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        //*********************************************************************************************************************
        //Panel
        //*********************************************************************************************************************

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            try
            {
                // ST with no axis named stops motion on every axis; a COM failure is only reported
                // in txt_ErrorCode and the user sees no dialog.
                DMC_1.command("ST", "\r", ":", true);    
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        /// <summary>
        /// Sends AB, which aborts motion at once instead of decelerating the way ST does; errors go
        /// to txt_ErrorCode just as for Stop.
        /// </summary>
        private void btn_AB_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same carriage-return terminator and colon acknowledgement as every
                // other command sent here.
                DMC_1.command("AB", "\r", ":", true);
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        //*********************************************************************************************************************
        //Run
        //*********************************************************************************************************************
        #region Btn_Start_X Y Z W
        private void btn_Start_X_Click(object sender, EventArgs e)
        {    
            // Only emptiness is checked here; text such as "abc" passes and is sent to the
            // controller as typed, so any rejection comes back as a COMException.
            if (txt_PRPA_X.Text == "" || txt_SP_X.Text == "" || txt_AC_X.Text == "" || txt_DC_X.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    // A panel that is not LawnGreen means the axis is treated as busy: nothing is
                    // sent and the user is told to wait or stop the motor first.
                    if (pnl_MotionStatus_X.BackColor == Color.LawnGreen)
                    {
                        if (rdo_PA_X.Checked)
                        {
                            // Direction is applied by putting a minus sign in front of the typed
                            // value; if neither direction button is checked, no position command
                            // is sent but the speed, acceleration, deceleration and begin commands
                            // below still go out.
                            if (rdo_Forward_X.Checked)
                            {
                                // Example: PA mode, Forward, text "1000" sends "PA1000"; the X
                                // value has no leading comma because X is the first axis field.
                                DMC_1.command("PA" + txt_PRPA_X.Text, "\r", ":", true);
                            }
                            else if (rdo_Reverse_X.Checked)
                            {
                                DMC_1.command("PA-" + txt_PRPA_X.Text, "\r", ":", true);
                            }
                        }
                        else if (rdo_PR_X.Checked)
                        {
                            if (rdo_Forward_X.Checked)
                            {
                                DMC_1.command("PR" + txt_PRPA_X.Text, "\r", ":", true);
                            }
                            else if (rdo_Reverse_X.Checked)
                            {
                                // Example: PR mode, Reverse, text "250" sends "PR-250", a relative
                                // move of 250 counts in the negative direction.
                                DMC_1.command("PR-" + txt_PRPA_X.Text, "\r", ":", true);
                            }
                        }

                        // The position is set first, then SP, AC and DC, and BGA comes last,
                        // because the move takes the parameters in force when it begins; a setting
                        // sent after BGA would not shape this move.
                        DMC_1.command("SP" + txt_SP_X.Text, "\r", ":", true);
                        DMC_1.command("AC" + txt_AC_X.Text, "\r", ":", true);
                        DMC_1.command("DC" + txt_DC_X.Text, "\r", ":", true);
                        // BGA begins motion on the first axis only, so the other axes keep
                        // whatever they are doing.
                        DMC_1.command("BGA", "\r", ":", true);
                    }
                    else
                    {
                        MessageBox.Show("馬達運行中，請等待或停止後在進行下一次動作。");
                    }
                }
                catch (COMException ex)
                {
                    // Commands already sent before the failing one have taken effect; a failure
                    // partway through can leave, for example, a new target and speed with no
                    // begin.
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
            }
        }

        /// <summary>
        /// Same sequence as the X start, but every command carries one leading comma so its value
        /// lands in the second (Y) axis field, and the begin is BGB.
        /// </summary>
        private void btn_Start_Y_Click(object sender, EventArgs e)
        {

            if (txt_PRPA_Y.Text == "" || txt_SP_Y.Text == "" || txt_AC_Y.Text == "" || txt_DC_Y.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    if (pnl_MotionStatus_Y.BackColor == Color.LawnGreen)
                    {
                        if (rdo_PA_Y.Checked)
                        {
                            if (rdo_Forward_Y.Checked)
                            {
                                // Example: PA mode, Forward, text "500" sends "PA,500"; Reverse
                                // would send "PA,-500".
                                DMC_1.command("PA," + txt_PRPA_Y.Text, "\r", ":", true);
                            }
                            else if (rdo_Reverse_Y.Checked)
                            {
                                DMC_1.command("PA,-" + txt_PRPA_Y.Text, "\r", ":", true);
                            }
                        }
                        else if (rdo_PR_Y.Checked)
                        {
                            if (rdo_Forward_Y.Checked)
                            {
                                DMC_1.command("PR," + txt_PRPA_Y.Text, "\r", ":", true);
                            }
                            else if (rdo_Reverse_Y.Checked)
                            {
                                DMC_1.command("PR,-" + txt_PRPA_Y.Text, "\r", ":", true);
                            }
                        }

                        // The comma keeps SP, AC and DC on Y without changing X's values, because
                        // an empty first field leaves that axis untouched.
                        DMC_1.command("SP," + txt_SP_Y.Text, "\r", ":", true);
                        DMC_1.command("AC," + txt_AC_Y.Text, "\r", ":", true);
                        DMC_1.command("DC," + txt_DC_Y.Text, "\r", ":", true);
                        DMC_1.command("BGB", "\r", ":", true);
                    }
                    else
                    {
                        MessageBox.Show("馬達運行中，請等待或停止後在進行下一次動作。");
                    }
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
            }
        }

        /// <summary>
        /// Z start: two leading commas address the third axis field and BGC begins the move; the
        /// gate and validation match the X and Y handlers.
        /// </summary>
        private void btn_Start_Z_Click(object sender, EventArgs e)
        {
            if (txt_PRPA_Z.Text == "" || txt_SP_Z.Text == "" || txt_AC_Z.Text == "" || txt_DC_Z.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    if (pnl_MotionStatus_Z.BackColor == Color.LawnGreen)
                    {
                        if (rdo_PA_Z.Checked)
                        {
                            if (rdo_Forward_Z.Checked)
                            {
                                // Example: PA mode, Forward, text "800" sends "PA,,800"; in PR
                                // mode with Reverse the same text gives "PR,,-800".
                                DMC_1.command("PA,," + txt_PRPA_Z.Text, "\r", ":", true);
                            }
                            else if (rdo_Reverse_Z.Checked)
                            {
                                DMC_1.command("PA,,-" + txt_PRPA_Z.Text, "\r", ":", true);
                            }
                        }
                        else if (rdo_PR_Z.Checked)
                        {
                            if (rdo_Forward_Z.Checked)
                            {
                                DMC_1.command("PR,," + txt_PRPA_Z.Text, "\r", ":", true);
                            }
                            else if (rdo_Reverse_Z.Checked)
                            {
                                DMC_1.command("PR,,-" + txt_PRPA_Z.Text, "\r", ":", true);
                            }
                        }

                        DMC_1.command("SP,," + txt_SP_Z.Text, "\r", ":", true);
                        DMC_1.command("AC,," + txt_AC_Z.Text, "\r", ":", true);
                        DMC_1.command("DC,," + txt_DC_Z.Text, "\r", ":", true);
                        // BGC is sent only after SP, AC and DC for Z, for the same ordering reason
                        // as on X.
                        DMC_1.command("BGC", "\r", ":", true);
                    }
                    else
                    {
                        MessageBox.Show("馬達運行中，請等待或停止後在進行下一次動作。");
                    }
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
            }
        }

        /// <summary>
        /// W start: three leading commas address the fourth axis field and BGD begins the move.
        /// </summary>
        private void btn_Start_W_Click(object sender, EventArgs e)
        {
            if (txt_PRPA_W.Text == "" || txt_SP_W.Text == "" || txt_AC_W.Text == "" || txt_DC_W.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    if (pnl_MotionStatus_W.BackColor == Color.LawnGreen)
                    {
                        if (rdo_PA_W.Checked)
                        {
                            if (rdo_Forward_W.Checked)
                            {
                                // Example: PA mode, Forward, text "300" sends "PA,,,300"; Reverse
                                // sends "PA,,,-300".
                                DMC_1.command("PA,,," + txt_PRPA_W.Text, "\r", ":", true);
                            }
                            else if (rdo_Reverse_W.Checked)
                            {
                                DMC_1.command("PA,,,-" + txt_PRPA_W.Text, "\r", ":", true);
                            }
                        }
                        else if (rdo_PR_W.Checked)
                        {
                            if (rdo_Forward_W.Checked)
                            {
                                DMC_1.command("PR,,," + txt_PRPA_W.Text, "\r", ":", true);
                            }
                            else if (rdo_Reverse_W.Checked)
                            {
                                DMC_1.command("PR,,,-" + txt_PRPA_W.Text, "\r", ":", true);
                            }
                        }

                        DMC_1.command("SP,,," + txt_SP_W.Text, "\r", ":", true);
                        DMC_1.command("AC,,," + txt_AC_W.Text, "\r", ":", true);
                        DMC_1.command("DC,,," + txt_DC_W.Text, "\r", ":", true);
                        // BGD starts only the fourth axis, after its SP, AC and DC are in place.
                        DMC_1.command("BGD", "\r", ":", true);
                    }
                    else
                    {
                        MessageBox.Show("馬達運行中，請等待或停止後在進行下一次動作。");
                    }
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
            }
        }
        #endregion  

        #region Btn_JGA_X Y
        /// <summary>
        /// Forward jog for X: unlike the start handlers it does not check the motion status panel,
        /// so it can be pressed while the axis is already moving.
        /// </summary>
        private void btn_JGA_X_Click(object sender, EventArgs e)
        {
            if (txt_JG_X.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                // Jog acceleration and deceleration are derived as five times the jog speed, so a
                // speed of 2000 gives AC and DC of 10000. Convert.ToInt32 runs inside the try, so
                // text that is not a whole number shows a message before any command is sent.
                // Values above about 429 million still overflow when multiplied by five.
                try
                {
                    int AC = Convert.ToInt32(txt_JG_X.Text) * 5;
                    // The jog speed is sent as typed, while AC and DC use the parsed value times
                    // five; example: "2000" sends "JG2000", "AC10000", "DC10000", then "BGA".
                    DMC_1.command("JG" + txt_JG_X.Text, "\r", ":", true);
                    DMC_1.command("AC" + AC, "\r", ":", true);
                    DMC_1.command("DC" + AC, "\r", ":", true);
                    DMC_1.command("BGA", "\r", ":", true);                
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("欄位必須為整數。");
                }
            }
        }

        /// <summary>
        /// Reverse jog for X: identical to the forward jog except that the speed is sent with a
        /// minus sign, so "2000" sends "JG-2000".
        /// </summary>
        private void btn_JGD_X_Click(object sender, EventArgs e)
        {
            if (txt_JG_X.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    // Acceleration stays positive in reverse because it is computed from the typed
                    // magnitude, not from the signed jog command.
                    int AC = Convert.ToInt32(txt_JG_X.Text) * 5;
                    DMC_1.command("JG-" + txt_JG_X.Text, "\r", ":", true);
                    DMC_1.command("AC" + AC, "\r", ":", true);
                    DMC_1.command("DC" + AC, "\r", ":", true);
                    DMC_1.command("BGA", "\r", ":", true);               
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("欄位必須為整數。");
                }
            }
        }

        /// <summary>
        /// Forward jog for Y: one leading comma puts the jog speed, acceleration and deceleration
        /// in the second axis field, and BGB begins it.
        /// </summary>
        private void btn_JGA_Y_Click(object sender, EventArgs e)
        {
            if (txt_JG_Y.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    // Example: text "300" gives AC 1500 and sends "JG,300", "AC,1500", "DC,1500",
                    // then "BGB".
                    int AC = Convert.ToInt32(txt_JG_Y.Text) * 5;
                    DMC_1.command("JG," + txt_JG_Y.Text, "\r", ":", true);
                    DMC_1.command("AC," + AC, "\r", ":", true);
                    DMC_1.command("DC," + AC, "\r", ":", true);
                    DMC_1.command("BGB", "\r", ":", true);    
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("欄位必須為整數。");
                }
            }
        }

        /// <summary>
        /// Reverse jog for Y: the same as the forward Y jog, with the speed sent as "JG,-" plus the
        /// typed text.
        /// </summary>
        private void btn_JGD_Y_Click(object sender, EventArgs e)
        {
            if (txt_JG_Y.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    // Example: text "400" gives AC 2000 and sends "JG,-400", "AC,2000", "DC,2000",
                    // then "BGB"; text that is not a whole number shows the integer message and
                    // sends nothing.
                    int AC = Convert.ToInt32(txt_JG_Y.Text)*5;
                    DMC_1.command("JG,-" + txt_JG_Y.Text, "\r", ":", true);
                    DMC_1.command("AC," + AC, "\r", ":", true);
                    DMC_1.command("DC," + AC, "\r", ":", true);
                    DMC_1.command("BGB", "\r", ":", true);                
                }
                catch (COMException ex)
                {
                    // Commands sent before a COM failure stay applied; the controller's error text
                    // replaces whatever txt_ErrorCode showed before.
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("欄位必須為整數。");
                }
            }
        }
        #endregion
    }
}
