namespace MelmeLix
{
    partial class Form1
    {
        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mns_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.mns_Offline = new System.Windows.Forms.ToolStripMenuItem();
            this.mns_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.mns_About = new System.Windows.Forms.ToolStripMenuItem();
            this.mns_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mns_LoadSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mns_SaveSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_RPX = new System.Windows.Forms.TextBox();
            this.txt_TPX = new System.Windows.Forms.TextBox();
            this.pnl_MotionStatus_X = new System.Windows.Forms.Panel();
            this.lab_MotionStatus_X = new System.Windows.Forms.Label();
            this.txt_MotorStatus_X = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_RPY = new System.Windows.Forms.TextBox();
            this.txt_TPY = new System.Windows.Forms.TextBox();
            this.pnl_MotionStatus_Y = new System.Windows.Forms.Panel();
            this.lab_MotionStatus_Y = new System.Windows.Forms.Label();
            this.txt_MotorStatus_Y = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_RPZ = new System.Windows.Forms.TextBox();
            this.txt_TPZ = new System.Windows.Forms.TextBox();
            this.pnl_MotionStatus_Z = new System.Windows.Forms.Panel();
            this.lab_MotionStatus_Z = new System.Windows.Forms.Label();
            this.txt_MotorStatus_Z = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txt_RPW = new System.Windows.Forms.TextBox();
            this.txt_TPW = new System.Windows.Forms.TextBox();
            this.pnl_MotionStatus_W = new System.Windows.Forms.Panel();
            this.lab_MotionStatus_W = new System.Windows.Forms.Label();
            this.txt_MotorStatus_W = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.osp_Forward_X = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Reverse_X = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Home_X = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Forward_Y = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Reverse_Y = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Home_Y = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Forward_Z = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Reverse_Z = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Home_Z = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Forward_W = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Reverse_W = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.osp_Home_W = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_StopCode_X = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txt_StopCode_Y = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txt_StopCode_Z = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txt_StopCode_W = new System.Windows.Forms.TextBox();
            this.chk_X = new System.Windows.Forms.CheckBox();
            this.gbx_X = new System.Windows.Forms.GroupBox();
            this.rdo_PA_X = new System.Windows.Forms.RadioButton();
            this.rdo_PR_X = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdo_Forward_X = new System.Windows.Forms.RadioButton();
            this.rdo_Reverse_X = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_PRPA_X = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_SP_X = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_AC_X = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_DC_X = new System.Windows.Forms.TextBox();
            this.btn_Start_X = new System.Windows.Forms.Button();
            this.chk_Y = new System.Windows.Forms.CheckBox();
            this.gbx_Y = new System.Windows.Forms.GroupBox();
            this.rdo_PA_Y = new System.Windows.Forms.RadioButton();
            this.rdo_PR_Y = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdo_Forward_Y = new System.Windows.Forms.RadioButton();
            this.rdo_Reverse_Y = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_PRPA_Y = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_SP_Y = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_AC_Y = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_DC_Y = new System.Windows.Forms.TextBox();
            this.btn_Start_Y = new System.Windows.Forms.Button();
            this.chk_Z = new System.Windows.Forms.CheckBox();
            this.gbx_Z = new System.Windows.Forms.GroupBox();
            this.rdo_PA_Z = new System.Windows.Forms.RadioButton();
            this.rdo_PR_Z = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdo_Forward_Z = new System.Windows.Forms.RadioButton();
            this.rdo_Reverse_Z = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_PRPA_Z = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_SP_Z = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_AC_Z = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_DC_Z = new System.Windows.Forms.TextBox();
            this.btn_Start_Z = new System.Windows.Forms.Button();
            this.chk_W = new System.Windows.Forms.CheckBox();
            this.gbx_W = new System.Windows.Forms.GroupBox();
            this.rdo_PA_W = new System.Windows.Forms.RadioButton();
            this.rdo_PR_W = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdo_Forward_W = new System.Windows.Forms.RadioButton();
            this.rdo_Reverse_W = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_PRPA_W = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txt_SP_W = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_AC_W = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_DC_W = new System.Windows.Forms.TextBox();
            this.btn_Start_W = new System.Windows.Forms.Button();
            this.gbx_JG = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_JG_X = new System.Windows.Forms.TextBox();
            this.btn_JGA_X = new System.Windows.Forms.Button();
            this.btn_JGD_X = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_JG_Y = new System.Windows.Forms.TextBox();
            this.btn_JGA_Y = new System.Windows.Forms.Button();
            this.btn_JGD_Y = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_JG_Z = new System.Windows.Forms.TextBox();
            this.btn_JGA_Z = new System.Windows.Forms.Button();
            this.btn_JGD_Z = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_JG_W = new System.Windows.Forms.TextBox();
            this.btn_JGA_W = new System.Windows.Forms.Button();
            this.btn_JGD_W = new System.Windows.Forms.Button();
            this.gbx_FEFI = new System.Windows.Forms.GroupBox();
            this.rdo_Find_X = new System.Windows.Forms.RadioButton();
            this.rdo_Find_Y = new System.Windows.Forms.RadioButton();
            this.rdo_Find_Z = new System.Windows.Forms.RadioButton();
            this.rdo_Find_W = new System.Windows.Forms.RadioButton();
            this.label61 = new System.Windows.Forms.Label();
            this.txt_FE_SP = new System.Windows.Forms.TextBox();
            this.btn_FEA = new System.Windows.Forms.Button();
            this.btn_FED = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.txt_FI_SP = new System.Windows.Forms.TextBox();
            this.btn_FIA = new System.Windows.Forms.Button();
            this.btn_FID = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_DP0_X = new System.Windows.Forms.Button();
            this.btn_DP0_Y = new System.Windows.Forms.Button();
            this.btn_DP0_Z = new System.Windows.Forms.Button();
            this.btn_DP0_W = new System.Windows.Forms.Button();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.btn_AB = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.osp_TI1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.label40 = new System.Windows.Forms.Label();
            this.osp_TI2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.label41 = new System.Windows.Forms.Label();
            this.osp_TI3 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.label42 = new System.Windows.Forms.Label();
            this.osp_TI4 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.label43 = new System.Windows.Forms.Label();
            this.osp_TI5 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.label44 = new System.Windows.Forms.Label();
            this.osp_TI6 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.label45 = new System.Windows.Forms.Label();
            this.osp_TI7 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.label46 = new System.Windows.Forms.Label();
            this.osp_TI8 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.shapeContainer3 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.osp_OP1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.chk_OP1 = new System.Windows.Forms.CheckBox();
            this.osp_OP2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.chk_OP2 = new System.Windows.Forms.CheckBox();
            this.osp_OP3 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.chk_OP3 = new System.Windows.Forms.CheckBox();
            this.osp_OP4 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.chk_OP4 = new System.Windows.Forms.CheckBox();
            this.osp_OP5 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.chk_OP5 = new System.Windows.Forms.CheckBox();
            this.osp_OP6 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.chk_OP6 = new System.Windows.Forms.CheckBox();
            this.osp_OP7 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.chk_OP7 = new System.Windows.Forms.CheckBox();
            this.osp_OP8 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.chk_OP8 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdo_Loop_X = new System.Windows.Forms.RadioButton();
            this.rdo_Loop_Y = new System.Windows.Forms.RadioButton();
            this.rdo_Loop_Z = new System.Windows.Forms.RadioButton();
            this.rdo_Loop_W = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdo_Loop_PA = new System.Windows.Forms.RadioButton();
            this.rdo_Loop_PR = new System.Windows.Forms.RadioButton();
            this.pnl_Loop_PA1 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.txt_Loop_PA1 = new System.Windows.Forms.TextBox();
            this.rdo_LoopForward_PA1 = new System.Windows.Forms.RadioButton();
            this.rdo_LoopReverse_PA1 = new System.Windows.Forms.RadioButton();
            this.pnl_Loop_PA2 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.txt_Loop_PA2 = new System.Windows.Forms.TextBox();
            this.rdo_LoopForward_PA2 = new System.Windows.Forms.RadioButton();
            this.rdo_LoopReverse_PA2 = new System.Windows.Forms.RadioButton();
            this.pnl_Loop_PR = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_Loop_PR = new System.Windows.Forms.TextBox();
            this.rdo_LoopForward_PR = new System.Windows.Forms.RadioButton();
            this.rdo_LoopReverse_PR = new System.Windows.Forms.RadioButton();
            this.label52 = new System.Windows.Forms.Label();
            this.txt_Loop_SP = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txt_Loop_AC = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txt_Loop_DC = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.num_LoopCount = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.txt_waittime = new System.Windows.Forms.TextBox();
            this.btn_LoopForward = new System.Windows.Forms.Button();
            this.btn_Loop_ST = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rtx_Program = new System.Windows.Forms.RichTextBox();
            this.btn_DL = new System.Windows.Forms.Button();
            this.btn_UL = new System.Windows.Forms.Button();
            this.btn_XQ = new System.Windows.Forms.Button();
            this.btn_txtPro_Clear = new System.Windows.Forms.Button();
            this.btn_LoadProgram = new System.Windows.Forms.Button();
            this.btn_SaveProgram = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txt_Command = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txt_CommandReply = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txt_ErrorCode = new System.Windows.Forms.TextBox();
            this.btn_ErrorCodeClear = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnl_MotionStatus_X.SuspendLayout();
            this.pnl_MotionStatus_Y.SuspendLayout();
            this.pnl_MotionStatus_Z.SuspendLayout();
            this.pnl_MotionStatus_W.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbx_X.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbx_Y.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbx_Z.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbx_W.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gbx_JG.SuspendLayout();
            this.gbx_FEFI.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnl_Loop_PA1.SuspendLayout();
            this.pnl_Loop_PA2.SuspendLayout();
            this.pnl_Loop_PR.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_LoopCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mns_Connect,
            this.mns_Offline,
            this.mns_Settings,
            this.mns_About,
            this.mns_Exit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1260, 24);
            // 
            // mns_Connect
            // 
            this.mns_Connect.Name = "mns_Connect";
            this.mns_Connect.Text = "連線";
            this.mns_Connect.Click += new System.EventHandler(this.mns_Connect_Click);
            // 
            // mns_Offline
            // 
            this.mns_Offline.Name = "mns_Offline";
            this.mns_Offline.Text = "離線";
            this.mns_Offline.Click += new System.EventHandler(this.mns_Offline_Click);
            // 
            // mns_Settings
            // 
            this.mns_Settings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mns_LoadSettings,
            this.mns_SaveSettings});
            this.mns_Settings.Name = "mns_Settings";
            this.mns_Settings.Text = "設定";
            // 
            // mns_About
            // 
            this.mns_About.Name = "mns_About";
            this.mns_About.Text = "關於";
            this.mns_About.Click += new System.EventHandler(this.mns_About_Click);
            // 
            // mns_Exit
            // 
            this.mns_Exit.Name = "mns_Exit";
            this.mns_Exit.Text = "離開";
            this.mns_Exit.Click += new System.EventHandler(this.mns_Exit_Click);
            // 
            // mns_LoadSettings
            // 
            this.mns_LoadSettings.Name = "mns_LoadSettings";
            this.mns_LoadSettings.Text = "讀取設定檔";
            this.mns_LoadSettings.Click += new System.EventHandler(this.mns_LoadSettings_Click);
            // 
            // mns_SaveSettings
            // 
            this.mns_SaveSettings.Name = "mns_SaveSettings";
            this.mns_SaveSettings.Text = "儲存設定檔";
            this.mns_SaveSettings.Click += new System.EventHandler(this.mns_SaveSettings_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.shapeContainer1);
            this.groupBox1.Controls.Add(this.txt_MotorStatus_W);
            this.groupBox1.Controls.Add(this.pnl_MotionStatus_W);
            this.groupBox1.Controls.Add(this.txt_TPW);
            this.groupBox1.Controls.Add(this.txt_RPW);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txt_MotorStatus_Z);
            this.groupBox1.Controls.Add(this.pnl_MotionStatus_Z);
            this.groupBox1.Controls.Add(this.txt_TPZ);
            this.groupBox1.Controls.Add(this.txt_RPZ);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txt_MotorStatus_Y);
            this.groupBox1.Controls.Add(this.pnl_MotionStatus_Y);
            this.groupBox1.Controls.Add(this.txt_TPY);
            this.groupBox1.Controls.Add(this.txt_RPY);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.txt_MotorStatus_X);
            this.groupBox1.Controls.Add(this.pnl_MotionStatus_X);
            this.groupBox1.Controls.Add(this.txt_TPX);
            this.groupBox1.Controls.Add(this.txt_RPX);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Location = new System.Drawing.Point(10, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 170);
            this.groupBox1.Text = "狀態";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 18);
            this.label39.Name = "label39";
            this.label39.Text = "軸";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 18);
            this.label1.Name = "label1";
            this.label1.Text = "命令位置 RP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 18);
            this.label2.Name = "label2";
            this.label2.Text = "實際位置 TP";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(270, 18);
            this.label3.Name = "label3";
            this.label3.Text = "運動狀態";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 18);
            this.label4.Name = "label4";
            this.label4.Text = "馬達";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(440, 18);
            this.label15.Name = "label15";
            this.label15.Text = "正極限";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(510, 18);
            this.label17.Name = "label17";
            this.label17.Text = "負極限";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(580, 18);
            this.label18.Name = "label18";
            this.label18.Text = "原點";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 45);
            this.label35.Name = "label35";
            this.label35.Text = "X軸";
            // 
            // txt_RPX
            // 
            this.txt_RPX.Location = new System.Drawing.Point(50, 42);
            this.txt_RPX.Name = "txt_RPX";
            this.txt_RPX.Size = new System.Drawing.Size(100, 22);
            // 
            // txt_TPX
            // 
            this.txt_TPX.Location = new System.Drawing.Point(160, 42);
            this.txt_TPX.Name = "txt_TPX";
            this.txt_TPX.Size = new System.Drawing.Size(100, 22);
            // 
            // pnl_MotionStatus_X
            // 
            this.pnl_MotionStatus_X.Controls.Add(this.lab_MotionStatus_X);
            this.pnl_MotionStatus_X.Location = new System.Drawing.Point(270, 42);
            this.pnl_MotionStatus_X.Name = "pnl_MotionStatus_X";
            this.pnl_MotionStatus_X.Size = new System.Drawing.Size(90, 22);
            // 
            // lab_MotionStatus_X
            // 
            this.lab_MotionStatus_X.AutoSize = true;
            this.lab_MotionStatus_X.Location = new System.Drawing.Point(20, 4);
            this.lab_MotionStatus_X.Name = "lab_MotionStatus_X";
            // 
            // txt_MotorStatus_X
            // 
            this.txt_MotorStatus_X.Location = new System.Drawing.Point(370, 42);
            this.txt_MotorStatus_X.Name = "txt_MotorStatus_X";
            this.txt_MotorStatus_X.Size = new System.Drawing.Size(60, 22);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 75);
            this.label36.Name = "label36";
            this.label36.Text = "Y軸";
            // 
            // txt_RPY
            // 
            this.txt_RPY.Location = new System.Drawing.Point(50, 72);
            this.txt_RPY.Name = "txt_RPY";
            this.txt_RPY.Size = new System.Drawing.Size(100, 22);
            // 
            // txt_TPY
            // 
            this.txt_TPY.Location = new System.Drawing.Point(160, 72);
            this.txt_TPY.Name = "txt_TPY";
            this.txt_TPY.Size = new System.Drawing.Size(100, 22);
            // 
            // pnl_MotionStatus_Y
            // 
            this.pnl_MotionStatus_Y.Controls.Add(this.lab_MotionStatus_Y);
            this.pnl_MotionStatus_Y.Location = new System.Drawing.Point(270, 72);
            this.pnl_MotionStatus_Y.Name = "pnl_MotionStatus_Y";
            this.pnl_MotionStatus_Y.Size = new System.Drawing.Size(90, 22);
            // 
            // lab_MotionStatus_Y
            // 
            this.lab_MotionStatus_Y.AutoSize = true;
            this.lab_MotionStatus_Y.Location = new System.Drawing.Point(20, 4);
            this.lab_MotionStatus_Y.Name = "lab_MotionStatus_Y";
            // 
            // txt_MotorStatus_Y
            // 
            this.txt_MotorStatus_Y.Location = new System.Drawing.Point(370, 72);
            this.txt_MotorStatus_Y.Name = "txt_MotorStatus_Y";
            this.txt_MotorStatus_Y.Size = new System.Drawing.Size(60, 22);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 105);
            this.label37.Name = "label37";
            this.label37.Text = "Z軸";
            // 
            // txt_RPZ
            // 
            this.txt_RPZ.Location = new System.Drawing.Point(50, 102);
            this.txt_RPZ.Name = "txt_RPZ";
            this.txt_RPZ.Size = new System.Drawing.Size(100, 22);
            // 
            // txt_TPZ
            // 
            this.txt_TPZ.Location = new System.Drawing.Point(160, 102);
            this.txt_TPZ.Name = "txt_TPZ";
            this.txt_TPZ.Size = new System.Drawing.Size(100, 22);
            // 
            // pnl_MotionStatus_Z
            // 
            this.pnl_MotionStatus_Z.Controls.Add(this.lab_MotionStatus_Z);
            this.pnl_MotionStatus_Z.Location = new System.Drawing.Point(270, 102);
            this.pnl_MotionStatus_Z.Name = "pnl_MotionStatus_Z";
            this.pnl_MotionStatus_Z.Size = new System.Drawing.Size(90, 22);
            // 
            // lab_MotionStatus_Z
            // 
            this.lab_MotionStatus_Z.AutoSize = true;
            this.lab_MotionStatus_Z.Location = new System.Drawing.Point(20, 4);
            this.lab_MotionStatus_Z.Name = "lab_MotionStatus_Z";
            // 
            // txt_MotorStatus_Z
            // 
            this.txt_MotorStatus_Z.Location = new System.Drawing.Point(370, 102);
            this.txt_MotorStatus_Z.Name = "txt_MotorStatus_Z";
            this.txt_MotorStatus_Z.Size = new System.Drawing.Size(60, 22);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 135);
            this.label38.Name = "label38";
            this.label38.Text = "W軸";
            // 
            // txt_RPW
            // 
            this.txt_RPW.Location = new System.Drawing.Point(50, 132);
            this.txt_RPW.Name = "txt_RPW";
            this.txt_RPW.Size = new System.Drawing.Size(100, 22);
            // 
            // txt_TPW
            // 
            this.txt_TPW.Location = new System.Drawing.Point(160, 132);
            this.txt_TPW.Name = "txt_TPW";
            this.txt_TPW.Size = new System.Drawing.Size(100, 22);
            // 
            // pnl_MotionStatus_W
            // 
            this.pnl_MotionStatus_W.Controls.Add(this.lab_MotionStatus_W);
            this.pnl_MotionStatus_W.Location = new System.Drawing.Point(270, 132);
            this.pnl_MotionStatus_W.Name = "pnl_MotionStatus_W";
            this.pnl_MotionStatus_W.Size = new System.Drawing.Size(90, 22);
            // 
            // lab_MotionStatus_W
            // 
            this.lab_MotionStatus_W.AutoSize = true;
            this.lab_MotionStatus_W.Location = new System.Drawing.Point(20, 4);
            this.lab_MotionStatus_W.Name = "lab_MotionStatus_W";
            // 
            // txt_MotorStatus_W
            // 
            this.txt_MotorStatus_W.Location = new System.Drawing.Point(370, 132);
            this.txt_MotorStatus_W.Name = "txt_MotorStatus_W";
            this.txt_MotorStatus_W.Size = new System.Drawing.Size(60, 22);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(440, 40);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Size = new System.Drawing.Size(200, 122);
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.OvalShape[] {
            this.osp_Forward_X,
            this.osp_Reverse_X,
            this.osp_Home_X,
            this.osp_Forward_Y,
            this.osp_Reverse_Y,
            this.osp_Home_Y,
            this.osp_Forward_Z,
            this.osp_Reverse_Z,
            this.osp_Home_Z,
            this.osp_Forward_W,
            this.osp_Reverse_W,
            this.osp_Home_W});
            // 
            // osp_Forward_X
            // 
            this.osp_Forward_X.Location = new System.Drawing.Point(8, 2);
            this.osp_Forward_X.Name = "osp_Forward_X";
            this.osp_Forward_X.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Reverse_X
            // 
            this.osp_Reverse_X.Location = new System.Drawing.Point(78, 2);
            this.osp_Reverse_X.Name = "osp_Reverse_X";
            this.osp_Reverse_X.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Home_X
            // 
            this.osp_Home_X.Location = new System.Drawing.Point(148, 2);
            this.osp_Home_X.Name = "osp_Home_X";
            this.osp_Home_X.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Forward_Y
            // 
            this.osp_Forward_Y.Location = new System.Drawing.Point(8, 32);
            this.osp_Forward_Y.Name = "osp_Forward_Y";
            this.osp_Forward_Y.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Reverse_Y
            // 
            this.osp_Reverse_Y.Location = new System.Drawing.Point(78, 32);
            this.osp_Reverse_Y.Name = "osp_Reverse_Y";
            this.osp_Reverse_Y.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Home_Y
            // 
            this.osp_Home_Y.Location = new System.Drawing.Point(148, 32);
            this.osp_Home_Y.Name = "osp_Home_Y";
            this.osp_Home_Y.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Forward_Z
            // 
            this.osp_Forward_Z.Location = new System.Drawing.Point(8, 62);
            this.osp_Forward_Z.Name = "osp_Forward_Z";
            this.osp_Forward_Z.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Reverse_Z
            // 
            this.osp_Reverse_Z.Location = new System.Drawing.Point(78, 62);
            this.osp_Reverse_Z.Name = "osp_Reverse_Z";
            this.osp_Reverse_Z.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Home_Z
            // 
            this.osp_Home_Z.Location = new System.Drawing.Point(148, 62);
            this.osp_Home_Z.Name = "osp_Home_Z";
            this.osp_Home_Z.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Forward_W
            // 
            this.osp_Forward_W.Location = new System.Drawing.Point(8, 92);
            this.osp_Forward_W.Name = "osp_Forward_W";
            this.osp_Forward_W.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Reverse_W
            // 
            this.osp_Reverse_W.Location = new System.Drawing.Point(78, 92);
            this.osp_Reverse_W.Name = "osp_Reverse_W";
            this.osp_Reverse_W.Size = new System.Drawing.Size(20, 20);
            // 
            // osp_Home_W
            // 
            this.osp_Home_W.Location = new System.Drawing.Point(148, 92);
            this.osp_Home_W.Name = "osp_Home_W";
            this.osp_Home_W.Size = new System.Drawing.Size(20, 20);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txt_StopCode_W);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.txt_StopCode_Z);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.txt_StopCode_Y);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.txt_StopCode_X);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Location = new System.Drawing.Point(720, 30);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(530, 170);
            this.groupBox5.Text = "停止碼";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 28);
            this.label16.Name = "label16";
            this.label16.Text = "X軸";
            // 
            // txt_StopCode_X
            // 
            this.txt_StopCode_X.Location = new System.Drawing.Point(50, 25);
            this.txt_StopCode_X.Name = "txt_StopCode_X";
            this.txt_StopCode_X.Size = new System.Drawing.Size(465, 22);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 62);
            this.label48.Name = "label48";
            this.label48.Text = "Y軸";
            // 
            // txt_StopCode_Y
            // 
            this.txt_StopCode_Y.Location = new System.Drawing.Point(50, 59);
            this.txt_StopCode_Y.Name = "txt_StopCode_Y";
            this.txt_StopCode_Y.Size = new System.Drawing.Size(465, 22);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 96);
            this.label49.Name = "label49";
            this.label49.Text = "Z軸";
            // 
            // txt_StopCode_Z
            // 
            this.txt_StopCode_Z.Location = new System.Drawing.Point(50, 93);
            this.txt_StopCode_Z.Name = "txt_StopCode_Z";
            this.txt_StopCode_Z.Size = new System.Drawing.Size(465, 22);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 130);
            this.label50.Name = "label50";
            this.label50.Text = "W軸";
            // 
            // txt_StopCode_W
            // 
            this.txt_StopCode_W.Location = new System.Drawing.Point(50, 127);
            this.txt_StopCode_W.Name = "txt_StopCode_W";
            this.txt_StopCode_W.Size = new System.Drawing.Size(465, 22);
            // 
            // chk_X
            // 
            this.chk_X.AutoSize = true;
            this.chk_X.Location = new System.Drawing.Point(15, 206);
            this.chk_X.Name = "chk_X";
            this.chk_X.Text = "X軸馬達 (SH/MO)";
            this.chk_X.CheckedChanged += new System.EventHandler(this.chk_X_CheckedChanged);
            this.chk_X.Click += new System.EventHandler(this.chk_X_Click);
            // 
            // gbx_X
            // 
            this.gbx_X.Controls.Add(this.btn_Start_X);
            this.gbx_X.Controls.Add(this.txt_DC_X);
            this.gbx_X.Controls.Add(this.label8);
            this.gbx_X.Controls.Add(this.txt_AC_X);
            this.gbx_X.Controls.Add(this.label7);
            this.gbx_X.Controls.Add(this.txt_SP_X);
            this.gbx_X.Controls.Add(this.label6);
            this.gbx_X.Controls.Add(this.txt_PRPA_X);
            this.gbx_X.Controls.Add(this.label5);
            this.gbx_X.Controls.Add(this.panel2);
            this.gbx_X.Controls.Add(this.rdo_PR_X);
            this.gbx_X.Controls.Add(this.rdo_PA_X);
            this.gbx_X.Location = new System.Drawing.Point(10, 228);
            this.gbx_X.Name = "gbx_X";
            this.gbx_X.Size = new System.Drawing.Size(305, 200);
            this.gbx_X.Text = "X軸";
            // 
            // rdo_PA_X
            // 
            this.rdo_PA_X.AutoSize = true;
            this.rdo_PA_X.Checked = true;
            this.rdo_PA_X.Location = new System.Drawing.Point(10, 20);
            this.rdo_PA_X.Name = "rdo_PA_X";
            this.rdo_PA_X.Text = "絕對位置 PA";
            // 
            // rdo_PR_X
            // 
            this.rdo_PR_X.AutoSize = true;
            this.rdo_PR_X.Location = new System.Drawing.Point(150, 20);
            this.rdo_PR_X.Name = "rdo_PR_X";
            this.rdo_PR_X.Text = "相對距離 PR";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdo_Reverse_X);
            this.panel2.Controls.Add(this.rdo_Forward_X);
            this.panel2.Location = new System.Drawing.Point(5, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 26);
            // 
            // rdo_Forward_X
            // 
            this.rdo_Forward_X.AutoSize = true;
            this.rdo_Forward_X.Checked = true;
            this.rdo_Forward_X.Location = new System.Drawing.Point(5, 3);
            this.rdo_Forward_X.Name = "rdo_Forward_X";
            this.rdo_Forward_X.Text = "正向";
            // 
            // rdo_Reverse_X
            // 
            this.rdo_Reverse_X.AutoSize = true;
            this.rdo_Reverse_X.Location = new System.Drawing.Point(145, 3);
            this.rdo_Reverse_X.Name = "rdo_Reverse_X";
            this.rdo_Reverse_X.Text = "反向";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 82);
            this.label5.Name = "label5";
            this.label5.Text = "距離";
            // 
            // txt_PRPA_X
            // 
            this.txt_PRPA_X.Location = new System.Drawing.Point(70, 79);
            this.txt_PRPA_X.Name = "txt_PRPA_X";
            this.txt_PRPA_X.Size = new System.Drawing.Size(100, 22);
            this.txt_PRPA_X.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 110);
            this.label6.Name = "label6";
            this.label6.Text = "速度";
            // 
            // txt_SP_X
            // 
            this.txt_SP_X.Location = new System.Drawing.Point(70, 107);
            this.txt_SP_X.Name = "txt_SP_X";
            this.txt_SP_X.Size = new System.Drawing.Size(100, 22);
            this.txt_SP_X.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 138);
            this.label7.Name = "label7";
            this.label7.Text = "加速度";
            // 
            // txt_AC_X
            // 
            this.txt_AC_X.Location = new System.Drawing.Point(70, 135);
            this.txt_AC_X.Name = "txt_AC_X";
            this.txt_AC_X.Size = new System.Drawing.Size(100, 22);
            this.txt_AC_X.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 166);
            this.label8.Name = "label8";
            this.label8.Text = "減速度";
            // 
            // txt_DC_X
            // 
            this.txt_DC_X.Location = new System.Drawing.Point(70, 163);
            this.txt_DC_X.Name = "txt_DC_X";
            this.txt_DC_X.Size = new System.Drawing.Size(100, 22);
            this.txt_DC_X.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_Start_X
            // 
            this.btn_Start_X.Location = new System.Drawing.Point(190, 110);
            this.btn_Start_X.Name = "btn_Start_X";
            this.btn_Start_X.Size = new System.Drawing.Size(100, 60);
            this.btn_Start_X.Text = "啟動 BG";
            this.btn_Start_X.Click += new System.EventHandler(this.btn_Start_X_Click);
            // 
            // chk_Y
            // 
            this.chk_Y.AutoSize = true;
            this.chk_Y.Location = new System.Drawing.Point(325, 206);
            this.chk_Y.Name = "chk_Y";
            this.chk_Y.Text = "Y軸馬達 (SH/MO)";
            this.chk_Y.CheckedChanged += new System.EventHandler(this.chk_Y_CheckedChanged);
            this.chk_Y.Click += new System.EventHandler(this.chk_Y_Click);
            // 
            // gbx_Y
            // 
            this.gbx_Y.Controls.Add(this.btn_Start_Y);
            this.gbx_Y.Controls.Add(this.txt_DC_Y);
            this.gbx_Y.Controls.Add(this.label14);
            this.gbx_Y.Controls.Add(this.txt_AC_Y);
            this.gbx_Y.Controls.Add(this.label13);
            this.gbx_Y.Controls.Add(this.txt_SP_Y);
            this.gbx_Y.Controls.Add(this.label12);
            this.gbx_Y.Controls.Add(this.txt_PRPA_Y);
            this.gbx_Y.Controls.Add(this.label11);
            this.gbx_Y.Controls.Add(this.panel3);
            this.gbx_Y.Controls.Add(this.rdo_PR_Y);
            this.gbx_Y.Controls.Add(this.rdo_PA_Y);
            this.gbx_Y.Location = new System.Drawing.Point(320, 228);
            this.gbx_Y.Name = "gbx_Y";
            this.gbx_Y.Size = new System.Drawing.Size(305, 200);
            this.gbx_Y.Text = "Y軸";
            // 
            // rdo_PA_Y
            // 
            this.rdo_PA_Y.AutoSize = true;
            this.rdo_PA_Y.Checked = true;
            this.rdo_PA_Y.Location = new System.Drawing.Point(10, 20);
            this.rdo_PA_Y.Name = "rdo_PA_Y";
            this.rdo_PA_Y.Text = "絕對位置 PA";
            // 
            // rdo_PR_Y
            // 
            this.rdo_PR_Y.AutoSize = true;
            this.rdo_PR_Y.Location = new System.Drawing.Point(150, 20);
            this.rdo_PR_Y.Name = "rdo_PR_Y";
            this.rdo_PR_Y.Text = "相對距離 PR";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdo_Reverse_Y);
            this.panel3.Controls.Add(this.rdo_Forward_Y);
            this.panel3.Location = new System.Drawing.Point(5, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(290, 26);
            // 
            // rdo_Forward_Y
            // 
            this.rdo_Forward_Y.AutoSize = true;
            this.rdo_Forward_Y.Checked = true;
            this.rdo_Forward_Y.Location = new System.Drawing.Point(5, 3);
            this.rdo_Forward_Y.Name = "rdo_Forward_Y";
            this.rdo_Forward_Y.Text = "正向";
            // 
            // rdo_Reverse_Y
            // 
            this.rdo_Reverse_Y.AutoSize = true;
            this.rdo_Reverse_Y.Location = new System.Drawing.Point(145, 3);
            this.rdo_Reverse_Y.Name = "rdo_Reverse_Y";
            this.rdo_Reverse_Y.Text = "反向";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 82);
            this.label11.Name = "label11";
            this.label11.Text = "距離";
            // 
            // txt_PRPA_Y
            // 
            this.txt_PRPA_Y.Location = new System.Drawing.Point(70, 79);
            this.txt_PRPA_Y.Name = "txt_PRPA_Y";
            this.txt_PRPA_Y.Size = new System.Drawing.Size(100, 22);
            this.txt_PRPA_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 110);
            this.label12.Name = "label12";
            this.label12.Text = "速度";
            // 
            // txt_SP_Y
            // 
            this.txt_SP_Y.Location = new System.Drawing.Point(70, 107);
            this.txt_SP_Y.Name = "txt_SP_Y";
            this.txt_SP_Y.Size = new System.Drawing.Size(100, 22);
            this.txt_SP_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 138);
            this.label13.Name = "label13";
            this.label13.Text = "加速度";
            // 
            // txt_AC_Y
            // 
            this.txt_AC_Y.Location = new System.Drawing.Point(70, 135);
            this.txt_AC_Y.Name = "txt_AC_Y";
            this.txt_AC_Y.Size = new System.Drawing.Size(100, 22);
            this.txt_AC_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 166);
            this.label14.Name = "label14";
            this.label14.Text = "減速度";
            // 
            // txt_DC_Y
            // 
            this.txt_DC_Y.Location = new System.Drawing.Point(70, 163);
            this.txt_DC_Y.Name = "txt_DC_Y";
            this.txt_DC_Y.Size = new System.Drawing.Size(100, 22);
            this.txt_DC_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_Start_Y
            // 
            this.btn_Start_Y.Location = new System.Drawing.Point(190, 110);
            this.btn_Start_Y.Name = "btn_Start_Y";
            this.btn_Start_Y.Size = new System.Drawing.Size(100, 60);
            this.btn_Start_Y.Text = "啟動 BG";
            this.btn_Start_Y.Click += new System.EventHandler(this.btn_Start_Y_Click);
            // 
            // chk_Z
            // 
            this.chk_Z.AutoSize = true;
            this.chk_Z.Location = new System.Drawing.Point(635, 206);
            this.chk_Z.Name = "chk_Z";
            this.chk_Z.Text = "Z軸馬達 (SH/MO)";
            this.chk_Z.CheckedChanged += new System.EventHandler(this.chk_Z_CheckedChanged);
            this.chk_Z.Click += new System.EventHandler(this.chk_Z_Click);
            // 
            // gbx_Z
            // 
            this.gbx_Z.Controls.Add(this.btn_Start_Z);
            this.gbx_Z.Controls.Add(this.txt_DC_Z);
            this.gbx_Z.Controls.Add(this.label26);
            this.gbx_Z.Controls.Add(this.txt_AC_Z);
            this.gbx_Z.Controls.Add(this.label25);
            this.gbx_Z.Controls.Add(this.txt_SP_Z);
            this.gbx_Z.Controls.Add(this.label24);
            this.gbx_Z.Controls.Add(this.txt_PRPA_Z);
            this.gbx_Z.Controls.Add(this.label23);
            this.gbx_Z.Controls.Add(this.panel4);
            this.gbx_Z.Controls.Add(this.rdo_PR_Z);
            this.gbx_Z.Controls.Add(this.rdo_PA_Z);
            this.gbx_Z.Location = new System.Drawing.Point(630, 228);
            this.gbx_Z.Name = "gbx_Z";
            this.gbx_Z.Size = new System.Drawing.Size(305, 200);
            this.gbx_Z.Text = "Z軸";
            // 
            // rdo_PA_Z
            // 
            this.rdo_PA_Z.AutoSize = true;
            this.rdo_PA_Z.Checked = true;
            this.rdo_PA_Z.Location = new System.Drawing.Point(10, 20);
            this.rdo_PA_Z.Name = "rdo_PA_Z";
            this.rdo_PA_Z.Text = "絕對位置 PA";
            // 
            // rdo_PR_Z
            // 
            this.rdo_PR_Z.AutoSize = true;
            this.rdo_PR_Z.Location = new System.Drawing.Point(150, 20);
            this.rdo_PR_Z.Name = "rdo_PR_Z";
            this.rdo_PR_Z.Text = "相對距離 PR";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdo_Reverse_Z);
            this.panel4.Controls.Add(this.rdo_Forward_Z);
            this.panel4.Location = new System.Drawing.Point(5, 44);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(290, 26);
            // 
            // rdo_Forward_Z
            // 
            this.rdo_Forward_Z.AutoSize = true;
            this.rdo_Forward_Z.Checked = true;
            this.rdo_Forward_Z.Location = new System.Drawing.Point(5, 3);
            this.rdo_Forward_Z.Name = "rdo_Forward_Z";
            this.rdo_Forward_Z.Text = "正向";
            // 
            // rdo_Reverse_Z
            // 
            this.rdo_Reverse_Z.AutoSize = true;
            this.rdo_Reverse_Z.Location = new System.Drawing.Point(145, 3);
            this.rdo_Reverse_Z.Name = "rdo_Reverse_Z";
            this.rdo_Reverse_Z.Text = "反向";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 82);
            this.label23.Name = "label23";
            this.label23.Text = "距離";
            // 
            // txt_PRPA_Z
            // 
            this.txt_PRPA_Z.Location = new System.Drawing.Point(70, 79);
            this.txt_PRPA_Z.Name = "txt_PRPA_Z";
            this.txt_PRPA_Z.Size = new System.Drawing.Size(100, 22);
            this.txt_PRPA_Z.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 110);
            this.label24.Name = "label24";
            this.label24.Text = "速度";
            // 
            // txt_SP_Z
            // 
            this.txt_SP_Z.Location = new System.Drawing.Point(70, 107);
            this.txt_SP_Z.Name = "txt_SP_Z";
            this.txt_SP_Z.Size = new System.Drawing.Size(100, 22);
            this.txt_SP_Z.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 138);
            this.label25.Name = "label25";
            this.label25.Text = "加速度";
            // 
            // txt_AC_Z
            // 
            this.txt_AC_Z.Location = new System.Drawing.Point(70, 135);
            this.txt_AC_Z.Name = "txt_AC_Z";
            this.txt_AC_Z.Size = new System.Drawing.Size(100, 22);
            this.txt_AC_Z.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 166);
            this.label26.Name = "label26";
            this.label26.Text = "減速度";
            // 
            // txt_DC_Z
            // 
            this.txt_DC_Z.Location = new System.Drawing.Point(70, 163);
            this.txt_DC_Z.Name = "txt_DC_Z";
            this.txt_DC_Z.Size = new System.Drawing.Size(100, 22);
            this.txt_DC_Z.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_Start_Z
            // 
            this.btn_Start_Z.Location = new System.Drawing.Point(190, 110);
            this.btn_Start_Z.Name = "btn_Start_Z";
            this.btn_Start_Z.Size = new System.Drawing.Size(100, 60);
            this.btn_Start_Z.Text = "啟動 BG";
            this.btn_Start_Z.Click += new System.EventHandler(this.btn_Start_Z_Click);
            // 
            // chk_W
            // 
            this.chk_W.AutoSize = true;
            this.chk_W.Location = new System.Drawing.Point(945, 206);
            this.chk_W.Name = "chk_W";
            this.chk_W.Text = "W軸馬達 (SH/MO)";
            this.chk_W.CheckedChanged += new System.EventHandler(this.chk_W_CheckedChanged);
            this.chk_W.Click += new System.EventHandler(this.chk_W_Click);
            // 
            // gbx_W
            // 
            this.gbx_W.Controls.Add(this.btn_Start_W);
            this.gbx_W.Controls.Add(this.txt_DC_W);
            this.gbx_W.Controls.Add(this.label34);
            this.gbx_W.Controls.Add(this.txt_AC_W);
            this.gbx_W.Controls.Add(this.label33);
            this.gbx_W.Controls.Add(this.txt_SP_W);
            this.gbx_W.Controls.Add(this.label32);
            this.gbx_W.Controls.Add(this.txt_PRPA_W);
            this.gbx_W.Controls.Add(this.label31);
            this.gbx_W.Controls.Add(this.panel5);
            this.gbx_W.Controls.Add(this.rdo_PR_W);
            this.gbx_W.Controls.Add(this.rdo_PA_W);
            this.gbx_W.Location = new System.Drawing.Point(940, 228);
            this.gbx_W.Name = "gbx_W";
            this.gbx_W.Size = new System.Drawing.Size(305, 200);
            this.gbx_W.Text = "W軸";
            // 
            // rdo_PA_W
            // 
            this.rdo_PA_W.AutoSize = true;
            this.rdo_PA_W.Checked = true;
            this.rdo_PA_W.Location = new System.Drawing.Point(10, 20);
            this.rdo_PA_W.Name = "rdo_PA_W";
            this.rdo_PA_W.Text = "絕對位置 PA";
            // 
            // rdo_PR_W
            // 
            this.rdo_PR_W.AutoSize = true;
            this.rdo_PR_W.Location = new System.Drawing.Point(150, 20);
            this.rdo_PR_W.Name = "rdo_PR_W";
            this.rdo_PR_W.Text = "相對距離 PR";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdo_Reverse_W);
            this.panel5.Controls.Add(this.rdo_Forward_W);
            this.panel5.Location = new System.Drawing.Point(5, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(290, 26);
            // 
            // rdo_Forward_W
            // 
            this.rdo_Forward_W.AutoSize = true;
            this.rdo_Forward_W.Checked = true;
            this.rdo_Forward_W.Location = new System.Drawing.Point(5, 3);
            this.rdo_Forward_W.Name = "rdo_Forward_W";
            this.rdo_Forward_W.Text = "正向";
            // 
            // rdo_Reverse_W
            // 
            this.rdo_Reverse_W.AutoSize = true;
            this.rdo_Reverse_W.Location = new System.Drawing.Point(145, 3);
            this.rdo_Reverse_W.Name = "rdo_Reverse_W";
            this.rdo_Reverse_W.Text = "反向";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 82);
            this.label31.Name = "label31";
            this.label31.Text = "距離";
            // 
            // txt_PRPA_W
            // 
            this.txt_PRPA_W.Location = new System.Drawing.Point(70, 79);
            this.txt_PRPA_W.Name = "txt_PRPA_W";
            this.txt_PRPA_W.Size = new System.Drawing.Size(100, 22);
            this.txt_PRPA_W.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 110);
            this.label32.Name = "label32";
            this.label32.Text = "速度";
            // 
            // txt_SP_W
            // 
            this.txt_SP_W.Location = new System.Drawing.Point(70, 107);
            this.txt_SP_W.Name = "txt_SP_W";
            this.txt_SP_W.Size = new System.Drawing.Size(100, 22);
            this.txt_SP_W.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 138);
            this.label33.Name = "label33";
            this.label33.Text = "加速度";
            // 
            // txt_AC_W
            // 
            this.txt_AC_W.Location = new System.Drawing.Point(70, 135);
            this.txt_AC_W.Name = "txt_AC_W";
            this.txt_AC_W.Size = new System.Drawing.Size(100, 22);
            this.txt_AC_W.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 166);
            this.label34.Name = "label34";
            this.label34.Text = "減速度";
            // 
            // txt_DC_W
            // 
            this.txt_DC_W.Location = new System.Drawing.Point(70, 163);
            this.txt_DC_W.Name = "txt_DC_W";
            this.txt_DC_W.Size = new System.Drawing.Size(100, 22);
            this.txt_DC_W.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_Start_W
            // 
            this.btn_Start_W.Location = new System.Drawing.Point(190, 110);
            this.btn_Start_W.Name = "btn_Start_W";
            this.btn_Start_W.Size = new System.Drawing.Size(100, 60);
            this.btn_Start_W.Text = "啟動 BG";
            this.btn_Start_W.Click += new System.EventHandler(this.btn_Start_W_Click);
            // 
            // gbx_JG
            // 
            this.gbx_JG.Controls.Add(this.btn_JGD_W);
            this.gbx_JG.Controls.Add(this.btn_JGA_W);
            this.gbx_JG.Controls.Add(this.txt_JG_W);
            this.gbx_JG.Controls.Add(this.label29);
            this.gbx_JG.Controls.Add(this.btn_JGD_Z);
            this.gbx_JG.Controls.Add(this.btn_JGA_Z);
            this.gbx_JG.Controls.Add(this.txt_JG_Z);
            this.gbx_JG.Controls.Add(this.label28);
            this.gbx_JG.Controls.Add(this.btn_JGD_Y);
            this.gbx_JG.Controls.Add(this.btn_JGA_Y);
            this.gbx_JG.Controls.Add(this.txt_JG_Y);
            this.gbx_JG.Controls.Add(this.label10);
            this.gbx_JG.Controls.Add(this.btn_JGD_X);
            this.gbx_JG.Controls.Add(this.btn_JGA_X);
            this.gbx_JG.Controls.Add(this.txt_JG_X);
            this.gbx_JG.Controls.Add(this.label9);
            this.gbx_JG.Location = new System.Drawing.Point(10, 436);
            this.gbx_JG.Name = "gbx_JG";
            this.gbx_JG.Size = new System.Drawing.Size(380, 160);
            this.gbx_JG.Text = "穩速運動";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 27);
            this.label9.Name = "label9";
            this.label9.Text = "X軸";
            // 
            // txt_JG_X
            // 
            this.txt_JG_X.Location = new System.Drawing.Point(50, 24);
            this.txt_JG_X.Name = "txt_JG_X";
            this.txt_JG_X.Size = new System.Drawing.Size(90, 22);
            this.txt_JG_X.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_JGA_X
            // 
            this.btn_JGA_X.Location = new System.Drawing.Point(150, 22);
            this.btn_JGA_X.Name = "btn_JGA_X";
            this.btn_JGA_X.Size = new System.Drawing.Size(105, 26);
            this.btn_JGA_X.Text = "正轉 JG+";
            this.btn_JGA_X.Click += new System.EventHandler(this.btn_JGA_X_Click);
            // 
            // btn_JGD_X
            // 
            this.btn_JGD_X.Location = new System.Drawing.Point(262, 22);
            this.btn_JGD_X.Name = "btn_JGD_X";
            this.btn_JGD_X.Size = new System.Drawing.Size(105, 26);
            this.btn_JGD_X.Text = "反轉 JG-";
            this.btn_JGD_X.Click += new System.EventHandler(this.btn_JGD_X_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 60);
            this.label10.Name = "label10";
            this.label10.Text = "Y軸";
            // 
            // txt_JG_Y
            // 
            this.txt_JG_Y.Location = new System.Drawing.Point(50, 57);
            this.txt_JG_Y.Name = "txt_JG_Y";
            this.txt_JG_Y.Size = new System.Drawing.Size(90, 22);
            this.txt_JG_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_JGA_Y
            // 
            this.btn_JGA_Y.Location = new System.Drawing.Point(150, 55);
            this.btn_JGA_Y.Name = "btn_JGA_Y";
            this.btn_JGA_Y.Size = new System.Drawing.Size(105, 26);
            this.btn_JGA_Y.Text = "正轉 JG+";
            this.btn_JGA_Y.Click += new System.EventHandler(this.btn_JGA_Y_Click);
            // 
            // btn_JGD_Y
            // 
            this.btn_JGD_Y.Location = new System.Drawing.Point(262, 55);
            this.btn_JGD_Y.Name = "btn_JGD_Y";
            this.btn_JGD_Y.Size = new System.Drawing.Size(105, 26);
            this.btn_JGD_Y.Text = "反轉 JG-";
            this.btn_JGD_Y.Click += new System.EventHandler(this.btn_JGD_Y_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 93);
            this.label28.Name = "label28";
            this.label28.Text = "Z軸";
            // 
            // txt_JG_Z
            // 
            this.txt_JG_Z.Location = new System.Drawing.Point(50, 90);
            this.txt_JG_Z.Name = "txt_JG_Z";
            this.txt_JG_Z.Size = new System.Drawing.Size(90, 22);
            this.txt_JG_Z.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_JGA_Z
            // 
            this.btn_JGA_Z.Location = new System.Drawing.Point(150, 88);
            this.btn_JGA_Z.Name = "btn_JGA_Z";
            this.btn_JGA_Z.Size = new System.Drawing.Size(105, 26);
            this.btn_JGA_Z.Text = "正轉 JG+";
            this.btn_JGA_Z.Click += new System.EventHandler(this.btn_JGA_Z_Click);
            // 
            // btn_JGD_Z
            // 
            this.btn_JGD_Z.Location = new System.Drawing.Point(262, 88);
            this.btn_JGD_Z.Name = "btn_JGD_Z";
            this.btn_JGD_Z.Size = new System.Drawing.Size(105, 26);
            this.btn_JGD_Z.Text = "反轉 JG-";
            this.btn_JGD_Z.Click += new System.EventHandler(this.btn_JGD_Z_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 126);
            this.label29.Name = "label29";
            this.label29.Text = "W軸";
            // 
            // txt_JG_W
            // 
            this.txt_JG_W.Location = new System.Drawing.Point(50, 123);
            this.txt_JG_W.Name = "txt_JG_W";
            this.txt_JG_W.Size = new System.Drawing.Size(90, 22);
            this.txt_JG_W.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_JGA_W
            // 
            this.btn_JGA_W.Location = new System.Drawing.Point(150, 121);
            this.btn_JGA_W.Name = "btn_JGA_W";
            this.btn_JGA_W.Size = new System.Drawing.Size(105, 26);
            this.btn_JGA_W.Text = "正轉 JG+";
            this.btn_JGA_W.Click += new System.EventHandler(this.btn_JGA_W_Click);
            // 
            // btn_JGD_W
            // 
            this.btn_JGD_W.Location = new System.Drawing.Point(262, 121);
            this.btn_JGD_W.Name = "btn_JGD_W";
            this.btn_JGD_W.Size = new System.Drawing.Size(105, 26);
            this.btn_JGD_W.Text = "反轉 JG-";
            this.btn_JGD_W.Click += new System.EventHandler(this.btn_JGD_W_Click);
            // 
            // gbx_FEFI
            // 
            this.gbx_FEFI.Controls.Add(this.btn_FID);
            this.gbx_FEFI.Controls.Add(this.btn_FIA);
            this.gbx_FEFI.Controls.Add(this.txt_FI_SP);
            this.gbx_FEFI.Controls.Add(this.label62);
            this.gbx_FEFI.Controls.Add(this.btn_FED);
            this.gbx_FEFI.Controls.Add(this.btn_FEA);
            this.gbx_FEFI.Controls.Add(this.txt_FE_SP);
            this.gbx_FEFI.Controls.Add(this.label61);
            this.gbx_FEFI.Controls.Add(this.rdo_Find_W);
            this.gbx_FEFI.Controls.Add(this.rdo_Find_Z);
            this.gbx_FEFI.Controls.Add(this.rdo_Find_Y);
            this.gbx_FEFI.Controls.Add(this.rdo_Find_X);
            this.gbx_FEFI.Location = new System.Drawing.Point(400, 436);
            this.gbx_FEFI.Name = "gbx_FEFI";
            this.gbx_FEFI.Size = new System.Drawing.Size(330, 160);
            this.gbx_FEFI.Text = "找原點";
            // 
            // rdo_Find_X
            // 
            this.rdo_Find_X.AutoSize = true;
            this.rdo_Find_X.Location = new System.Drawing.Point(10, 22);
            this.rdo_Find_X.Name = "rdo_Find_X";
            this.rdo_Find_X.Text = "X軸";
            // 
            // rdo_Find_Y
            // 
            this.rdo_Find_Y.AutoSize = true;
            this.rdo_Find_Y.Location = new System.Drawing.Point(70, 22);
            this.rdo_Find_Y.Name = "rdo_Find_Y";
            this.rdo_Find_Y.Text = "Y軸";
            // 
            // rdo_Find_Z
            // 
            this.rdo_Find_Z.AutoSize = true;
            this.rdo_Find_Z.Location = new System.Drawing.Point(130, 22);
            this.rdo_Find_Z.Name = "rdo_Find_Z";
            this.rdo_Find_Z.Text = "Z軸";
            // 
            // rdo_Find_W
            // 
            this.rdo_Find_W.AutoSize = true;
            this.rdo_Find_W.Location = new System.Drawing.Point(190, 22);
            this.rdo_Find_W.Name = "rdo_Find_W";
            this.rdo_Find_W.Text = "W軸";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 64);
            this.label61.Name = "label61";
            this.label61.Text = "FE速度";
            // 
            // txt_FE_SP
            // 
            this.txt_FE_SP.Location = new System.Drawing.Point(70, 61);
            this.txt_FE_SP.Name = "txt_FE_SP";
            this.txt_FE_SP.Size = new System.Drawing.Size(80, 22);
            this.txt_FE_SP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_FEA
            // 
            this.btn_FEA.Location = new System.Drawing.Point(160, 59);
            this.btn_FEA.Name = "btn_FEA";
            this.btn_FEA.Size = new System.Drawing.Size(78, 26);
            this.btn_FEA.Text = "FE 正向";
            this.btn_FEA.Click += new System.EventHandler(this.btn_FEA_Click);
            // 
            // btn_FED
            // 
            this.btn_FED.Location = new System.Drawing.Point(244, 59);
            this.btn_FED.Name = "btn_FED";
            this.btn_FED.Size = new System.Drawing.Size(78, 26);
            this.btn_FED.Text = "FE 反向";
            this.btn_FED.Click += new System.EventHandler(this.btn_FED_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 110);
            this.label62.Name = "label62";
            this.label62.Text = "FI速度";
            // 
            // txt_FI_SP
            // 
            this.txt_FI_SP.Location = new System.Drawing.Point(70, 107);
            this.txt_FI_SP.Name = "txt_FI_SP";
            this.txt_FI_SP.Size = new System.Drawing.Size(80, 22);
            this.txt_FI_SP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_FIA
            // 
            this.btn_FIA.Location = new System.Drawing.Point(160, 105);
            this.btn_FIA.Name = "btn_FIA";
            this.btn_FIA.Size = new System.Drawing.Size(78, 26);
            this.btn_FIA.Text = "FI 正向";
            this.btn_FIA.Click += new System.EventHandler(this.btn_FIA_Click);
            // 
            // btn_FID
            // 
            this.btn_FID.Location = new System.Drawing.Point(244, 105);
            this.btn_FID.Name = "btn_FID";
            this.btn_FID.Size = new System.Drawing.Size(78, 26);
            this.btn_FID.Text = "FI 反向";
            this.btn_FID.Click += new System.EventHandler(this.btn_FID_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_DP0_W);
            this.groupBox2.Controls.Add(this.btn_DP0_Z);
            this.groupBox2.Controls.Add(this.btn_DP0_Y);
            this.groupBox2.Controls.Add(this.btn_DP0_X);
            this.groupBox2.Location = new System.Drawing.Point(740, 436);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(120, 160);
            this.groupBox2.Text = "位置歸零";
            // 
            // btn_DP0_X
            // 
            this.btn_DP0_X.Location = new System.Drawing.Point(10, 22);
            this.btn_DP0_X.Name = "btn_DP0_X";
            this.btn_DP0_X.Size = new System.Drawing.Size(100, 28);
            this.btn_DP0_X.Text = "X軸歸零";
            this.btn_DP0_X.Click += new System.EventHandler(this.btn_DP0_X_Click);
            // 
            // btn_DP0_Y
            // 
            this.btn_DP0_Y.Location = new System.Drawing.Point(10, 55);
            this.btn_DP0_Y.Name = "btn_DP0_Y";
            this.btn_DP0_Y.Size = new System.Drawing.Size(100, 28);
            this.btn_DP0_Y.Text = "Y軸歸零";
            this.btn_DP0_Y.Click += new System.EventHandler(this.btn_DP0_Y_Click);
            // 
            // btn_DP0_Z
            // 
            this.btn_DP0_Z.Location = new System.Drawing.Point(10, 88);
            this.btn_DP0_Z.Name = "btn_DP0_Z";
            this.btn_DP0_Z.Size = new System.Drawing.Size(100, 28);
            this.btn_DP0_Z.Text = "Z軸歸零";
            this.btn_DP0_Z.Click += new System.EventHandler(this.btn_DP0_Z_Click);
            // 
            // btn_DP0_W
            // 
            this.btn_DP0_W.Location = new System.Drawing.Point(10, 121);
            this.btn_DP0_W.Name = "btn_DP0_W";
            this.btn_DP0_W.Size = new System.Drawing.Size(100, 28);
            this.btn_DP0_W.Text = "W軸歸零";
            this.btn_DP0_W.Click += new System.EventHandler(this.btn_DP0_W_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.Location = new System.Drawing.Point(870, 444);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(120, 50);
            this.btn_Stop.Text = "停止 ST";
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // btn_AB
            // 
            this.btn_AB.Location = new System.Drawing.Point(870, 500);
            this.btn_AB.Name = "btn_AB";
            this.btn_AB.Size = new System.Drawing.Size(120, 50);
            this.btn_AB.Text = "中止 AB";
            this.btn_AB.Click += new System.EventHandler(this.btn_AB_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(870, 556);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 40);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.shapeContainer2);
            this.groupBox6.Location = new System.Drawing.Point(1000, 436);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(250, 76);
            this.groupBox6.Text = "數位輸入";
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(8, 18);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Size = new System.Drawing.Size(234, 24);
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.OvalShape[] {
            this.osp_TI1,
            this.osp_TI2,
            this.osp_TI3,
            this.osp_TI4,
            this.osp_TI5,
            this.osp_TI6,
            this.osp_TI7,
            this.osp_TI8});
            // 
            // osp_TI1
            // 
            this.osp_TI1.Location = new System.Drawing.Point(4, 2);
            this.osp_TI1.Name = "osp_TI1";
            this.osp_TI1.Size = new System.Drawing.Size(20, 20);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(16, 48);
            this.label40.Name = "label40";
            this.label40.Text = "1";
            // 
            // osp_TI2
            // 
            this.osp_TI2.Location = new System.Drawing.Point(33, 2);
            this.osp_TI2.Name = "osp_TI2";
            this.osp_TI2.Size = new System.Drawing.Size(20, 20);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(45, 48);
            this.label41.Name = "label41";
            this.label41.Text = "2";
            // 
            // osp_TI3
            // 
            this.osp_TI3.Location = new System.Drawing.Point(62, 2);
            this.osp_TI3.Name = "osp_TI3";
            this.osp_TI3.Size = new System.Drawing.Size(20, 20);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(74, 48);
            this.label42.Name = "label42";
            this.label42.Text = "3";
            // 
            // osp_TI4
            // 
            this.osp_TI4.Location = new System.Drawing.Point(91, 2);
            this.osp_TI4.Name = "osp_TI4";
            this.osp_TI4.Size = new System.Drawing.Size(20, 20);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(103, 48);
            this.label43.Name = "label43";
            this.label43.Text = "4";
            // 
            // osp_TI5
            // 
            this.osp_TI5.Location = new System.Drawing.Point(120, 2);
            this.osp_TI5.Name = "osp_TI5";
            this.osp_TI5.Size = new System.Drawing.Size(20, 20);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(132, 48);
            this.label44.Name = "label44";
            this.label44.Text = "5";
            // 
            // osp_TI6
            // 
            this.osp_TI6.Location = new System.Drawing.Point(149, 2);
            this.osp_TI6.Name = "osp_TI6";
            this.osp_TI6.Size = new System.Drawing.Size(20, 20);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(161, 48);
            this.label45.Name = "label45";
            this.label45.Text = "6";
            // 
            // osp_TI7
            // 
            this.osp_TI7.Location = new System.Drawing.Point(178, 2);
            this.osp_TI7.Name = "osp_TI7";
            this.osp_TI7.Size = new System.Drawing.Size(20, 20);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(190, 48);
            this.label46.Name = "label46";
            this.label46.Text = "7";
            // 
            // osp_TI8
            // 
            this.osp_TI8.Location = new System.Drawing.Point(207, 2);
            this.osp_TI8.Name = "osp_TI8";
            this.osp_TI8.Size = new System.Drawing.Size(20, 20);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(219, 48);
            this.label47.Name = "label47";
            this.label47.Text = "8";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chk_OP8);
            this.groupBox7.Controls.Add(this.chk_OP7);
            this.groupBox7.Controls.Add(this.chk_OP6);
            this.groupBox7.Controls.Add(this.chk_OP5);
            this.groupBox7.Controls.Add(this.chk_OP4);
            this.groupBox7.Controls.Add(this.chk_OP3);
            this.groupBox7.Controls.Add(this.chk_OP2);
            this.groupBox7.Controls.Add(this.chk_OP1);
            this.groupBox7.Controls.Add(this.shapeContainer3);
            this.groupBox7.Location = new System.Drawing.Point(1000, 516);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(250, 80);
            this.groupBox7.Text = "數位輸出";
            // 
            // shapeContainer3
            // 
            this.shapeContainer3.Location = new System.Drawing.Point(8, 18);
            this.shapeContainer3.Name = "shapeContainer3";
            this.shapeContainer3.Size = new System.Drawing.Size(234, 24);
            this.shapeContainer3.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.OvalShape[] {
            this.osp_OP1,
            this.osp_OP2,
            this.osp_OP3,
            this.osp_OP4,
            this.osp_OP5,
            this.osp_OP6,
            this.osp_OP7,
            this.osp_OP8});
            // 
            // osp_OP1
            // 
            this.osp_OP1.Location = new System.Drawing.Point(4, 2);
            this.osp_OP1.Name = "osp_OP1";
            this.osp_OP1.Size = new System.Drawing.Size(20, 20);
            // 
            // chk_OP1
            // 
            this.chk_OP1.Location = new System.Drawing.Point(10, 48);
            this.chk_OP1.Name = "chk_OP1";
            this.chk_OP1.Size = new System.Drawing.Size(28, 24);
            this.chk_OP1.Text = "1";
            this.chk_OP1.CheckedChanged += new System.EventHandler(this.chk_OP1_CheckedChanged);
            // 
            // osp_OP2
            // 
            this.osp_OP2.Location = new System.Drawing.Point(33, 2);
            this.osp_OP2.Name = "osp_OP2";
            this.osp_OP2.Size = new System.Drawing.Size(20, 20);
            // 
            // chk_OP2
            // 
            this.chk_OP2.Location = new System.Drawing.Point(39, 48);
            this.chk_OP2.Name = "chk_OP2";
            this.chk_OP2.Size = new System.Drawing.Size(28, 24);
            this.chk_OP2.Text = "2";
            this.chk_OP2.CheckedChanged += new System.EventHandler(this.chk_OP2_CheckedChanged);
            // 
            // osp_OP3
            // 
            this.osp_OP3.Location = new System.Drawing.Point(62, 2);
            this.osp_OP3.Name = "osp_OP3";
            this.osp_OP3.Size = new System.Drawing.Size(20, 20);
            // 
            // chk_OP3
            // 
            this.chk_OP3.Location = new System.Drawing.Point(68, 48);
            this.chk_OP3.Name = "chk_OP3";
            this.chk_OP3.Size = new System.Drawing.Size(28, 24);
            this.chk_OP3.Text = "3";
            this.chk_OP3.CheckedChanged += new System.EventHandler(this.chk_OP3_CheckedChanged);
            // 
            // osp_OP4
            // 
            this.osp_OP4.Location = new System.Drawing.Point(91, 2);
            this.osp_OP4.Name = "osp_OP4";
            this.osp_OP4.Size = new System.Drawing.Size(20, 20);
            // 
            // chk_OP4
            // 
            this.chk_OP4.Location = new System.Drawing.Point(97, 48);
            this.chk_OP4.Name = "chk_OP4";
            this.chk_OP4.Size = new System.Drawing.Size(28, 24);
            this.chk_OP4.Text = "4";
            this.chk_OP4.CheckedChanged += new System.EventHandler(this.chk_OP4_CheckedChanged);
            // 
            // osp_OP5
            // 
            this.osp_OP5.Location = new System.Drawing.Point(120, 2);
            this.osp_OP5.Name = "osp_OP5";
            this.osp_OP5.Size = new System.Drawing.Size(20, 20);
            // 
            // chk_OP5
            // 
            this.chk_OP5.Location = new System.Drawing.Point(126, 48);
            this.chk_OP5.Name = "chk_OP5";
            this.chk_OP5.Size = new System.Drawing.Size(28, 24);
            this.chk_OP5.Text = "5";
            this.chk_OP5.CheckedChanged += new System.EventHandler(this.chk_OP5_CheckedChanged);
            // 
            // osp_OP6
            // 
            this.osp_OP6.Location = new System.Drawing.Point(149, 2);
            this.osp_OP6.Name = "osp_OP6";
            this.osp_OP6.Size = new System.Drawing.Size(20, 20);
            // 
            // chk_OP6
            // 
            this.chk_OP6.Location = new System.Drawing.Point(155, 48);
            this.chk_OP6.Name = "chk_OP6";
            this.chk_OP6.Size = new System.Drawing.Size(28, 24);
            this.chk_OP6.Text = "6";
            this.chk_OP6.CheckedChanged += new System.EventHandler(this.chk_OP6_CheckedChanged);
            // 
            // osp_OP7
            // 
            this.osp_OP7.Location = new System.Drawing.Point(178, 2);
            this.osp_OP7.Name = "osp_OP7";
            this.osp_OP7.Size = new System.Drawing.Size(20, 20);
            // 
            // chk_OP7
            // 
            this.chk_OP7.Location = new System.Drawing.Point(184, 48);
            this.chk_OP7.Name = "chk_OP7";
            this.chk_OP7.Size = new System.Drawing.Size(28, 24);
            this.chk_OP7.Text = "7";
            this.chk_OP7.CheckedChanged += new System.EventHandler(this.chk_OP7_CheckedChanged);
            // 
            // osp_OP8
            // 
            this.osp_OP8.Location = new System.Drawing.Point(207, 2);
            this.osp_OP8.Name = "osp_OP8";
            this.osp_OP8.Size = new System.Drawing.Size(20, 20);
            // 
            // chk_OP8
            // 
            this.chk_OP8.Location = new System.Drawing.Point(213, 48);
            this.chk_OP8.Name = "chk_OP8";
            this.chk_OP8.Size = new System.Drawing.Size(28, 24);
            this.chk_OP8.Text = "8";
            this.chk_OP8.CheckedChanged += new System.EventHandler(this.chk_OP8_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_Loop_ST);
            this.groupBox4.Controls.Add(this.btn_LoopForward);
            this.groupBox4.Controls.Add(this.txt_waittime);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.num_LoopCount);
            this.groupBox4.Controls.Add(this.label55);
            this.groupBox4.Controls.Add(this.txt_Loop_DC);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.txt_Loop_AC);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.txt_Loop_SP);
            this.groupBox4.Controls.Add(this.label52);
            this.groupBox4.Controls.Add(this.pnl_Loop_PR);
            this.groupBox4.Controls.Add(this.pnl_Loop_PA2);
            this.groupBox4.Controls.Add(this.pnl_Loop_PA1);
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Location = new System.Drawing.Point(10, 604);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(480, 262);
            this.groupBox4.Text = "迴圈";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdo_Loop_W);
            this.panel1.Controls.Add(this.rdo_Loop_Z);
            this.panel1.Controls.Add(this.rdo_Loop_Y);
            this.panel1.Controls.Add(this.rdo_Loop_X);
            this.panel1.Location = new System.Drawing.Point(8, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 26);
            // 
            // rdo_Loop_X
            // 
            this.rdo_Loop_X.AutoSize = true;
            this.rdo_Loop_X.Location = new System.Drawing.Point(5, 3);
            this.rdo_Loop_X.Name = "rdo_Loop_X";
            this.rdo_Loop_X.Text = "X軸";
            // 
            // rdo_Loop_Y
            // 
            this.rdo_Loop_Y.AutoSize = true;
            this.rdo_Loop_Y.Location = new System.Drawing.Point(85, 3);
            this.rdo_Loop_Y.Name = "rdo_Loop_Y";
            this.rdo_Loop_Y.Text = "Y軸";
            // 
            // rdo_Loop_Z
            // 
            this.rdo_Loop_Z.AutoSize = true;
            this.rdo_Loop_Z.Location = new System.Drawing.Point(165, 3);
            this.rdo_Loop_Z.Name = "rdo_Loop_Z";
            this.rdo_Loop_Z.Text = "Z軸";
            // 
            // rdo_Loop_W
            // 
            this.rdo_Loop_W.AutoSize = true;
            this.rdo_Loop_W.Location = new System.Drawing.Point(245, 3);
            this.rdo_Loop_W.Name = "rdo_Loop_W";
            this.rdo_Loop_W.Text = "W軸";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rdo_Loop_PR);
            this.panel6.Controls.Add(this.rdo_Loop_PA);
            this.panel6.Location = new System.Drawing.Point(8, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(460, 26);
            // 
            // rdo_Loop_PA
            // 
            this.rdo_Loop_PA.AutoSize = true;
            this.rdo_Loop_PA.Checked = true;
            this.rdo_Loop_PA.Location = new System.Drawing.Point(5, 3);
            this.rdo_Loop_PA.Name = "rdo_Loop_PA";
            this.rdo_Loop_PA.Text = "絕對位置 PA";
            this.rdo_Loop_PA.CheckedChanged += new System.EventHandler(this.rdo_Loop_PA_CheckedChanged);
            // 
            // rdo_Loop_PR
            // 
            this.rdo_Loop_PR.AutoSize = true;
            this.rdo_Loop_PR.Location = new System.Drawing.Point(160, 3);
            this.rdo_Loop_PR.Name = "rdo_Loop_PR";
            this.rdo_Loop_PR.Text = "相對距離 PR";
            this.rdo_Loop_PR.CheckedChanged += new System.EventHandler(this.rdo_Loop_PR_CheckedChanged);
            // 
            // pnl_Loop_PA1
            // 
            this.pnl_Loop_PA1.Controls.Add(this.rdo_LoopReverse_PA1);
            this.pnl_Loop_PA1.Controls.Add(this.rdo_LoopForward_PA1);
            this.pnl_Loop_PA1.Controls.Add(this.txt_Loop_PA1);
            this.pnl_Loop_PA1.Controls.Add(this.label58);
            this.pnl_Loop_PA1.Location = new System.Drawing.Point(8, 76);
            this.pnl_Loop_PA1.Name = "pnl_Loop_PA1";
            this.pnl_Loop_PA1.Size = new System.Drawing.Size(230, 56);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(3, 7);
            this.label58.Name = "label58";
            this.label58.Text = "位置1";
            // 
            // txt_Loop_PA1
            // 
            this.txt_Loop_PA1.Location = new System.Drawing.Point(60, 4);
            this.txt_Loop_PA1.Name = "txt_Loop_PA1";
            this.txt_Loop_PA1.Size = new System.Drawing.Size(100, 22);
            this.txt_Loop_PA1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // rdo_LoopForward_PA1
            // 
            this.rdo_LoopForward_PA1.AutoSize = true;
            this.rdo_LoopForward_PA1.Checked = true;
            this.rdo_LoopForward_PA1.Location = new System.Drawing.Point(3, 32);
            this.rdo_LoopForward_PA1.Name = "rdo_LoopForward_PA1";
            this.rdo_LoopForward_PA1.Text = "正向";
            // 
            // rdo_LoopReverse_PA1
            // 
            this.rdo_LoopReverse_PA1.AutoSize = true;
            this.rdo_LoopReverse_PA1.Location = new System.Drawing.Point(80, 32);
            this.rdo_LoopReverse_PA1.Name = "rdo_LoopReverse_PA1";
            this.rdo_LoopReverse_PA1.Text = "反向";
            // 
            // pnl_Loop_PA2
            // 
            this.pnl_Loop_PA2.Controls.Add(this.rdo_LoopReverse_PA2);
            this.pnl_Loop_PA2.Controls.Add(this.rdo_LoopForward_PA2);
            this.pnl_Loop_PA2.Controls.Add(this.txt_Loop_PA2);
            this.pnl_Loop_PA2.Controls.Add(this.label51);
            this.pnl_Loop_PA2.Location = new System.Drawing.Point(238, 76);
            this.pnl_Loop_PA2.Name = "pnl_Loop_PA2";
            this.pnl_Loop_PA2.Size = new System.Drawing.Size(230, 56);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(3, 7);
            this.label51.Name = "label51";
            this.label51.Text = "位置2";
            // 
            // txt_Loop_PA2
            // 
            this.txt_Loop_PA2.Location = new System.Drawing.Point(60, 4);
            this.txt_Loop_PA2.Name = "txt_Loop_PA2";
            this.txt_Loop_PA2.Size = new System.Drawing.Size(100, 22);
            this.txt_Loop_PA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // rdo_LoopForward_PA2
            // 
            this.rdo_LoopForward_PA2.AutoSize = true;
            this.rdo_LoopForward_PA2.Checked = true;
            this.rdo_LoopForward_PA2.Location = new System.Drawing.Point(3, 32);
            this.rdo_LoopForward_PA2.Name = "rdo_LoopForward_PA2";
            this.rdo_LoopForward_PA2.Text = "正向";
            // 
            // rdo_LoopReverse_PA2
            // 
            this.rdo_LoopReverse_PA2.AutoSize = true;
            this.rdo_LoopReverse_PA2.Location = new System.Drawing.Point(80, 32);
            this.rdo_LoopReverse_PA2.Name = "rdo_LoopReverse_PA2";
            this.rdo_LoopReverse_PA2.Text = "反向";
            // 
            // pnl_Loop_PR
            // 
            this.pnl_Loop_PR.Controls.Add(this.rdo_LoopReverse_PR);
            this.pnl_Loop_PR.Controls.Add(this.rdo_LoopForward_PR);
            this.pnl_Loop_PR.Controls.Add(this.txt_Loop_PR);
            this.pnl_Loop_PR.Controls.Add(this.label19);
            this.pnl_Loop_PR.Location = new System.Drawing.Point(8, 76);
            this.pnl_Loop_PR.Name = "pnl_Loop_PR";
            this.pnl_Loop_PR.Size = new System.Drawing.Size(230, 56);
            this.pnl_Loop_PR.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 7);
            this.label19.Name = "label19";
            this.label19.Text = "距離";
            // 
            // txt_Loop_PR
            // 
            this.txt_Loop_PR.Location = new System.Drawing.Point(60, 4);
            this.txt_Loop_PR.Name = "txt_Loop_PR";
            this.txt_Loop_PR.Size = new System.Drawing.Size(100, 22);
            this.txt_Loop_PR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // rdo_LoopForward_PR
            // 
            this.rdo_LoopForward_PR.AutoSize = true;
            this.rdo_LoopForward_PR.Checked = true;
            this.rdo_LoopForward_PR.Location = new System.Drawing.Point(3, 32);
            this.rdo_LoopForward_PR.Name = "rdo_LoopForward_PR";
            this.rdo_LoopForward_PR.Text = "正向";
            // 
            // rdo_LoopReverse_PR
            // 
            this.rdo_LoopReverse_PR.AutoSize = true;
            this.rdo_LoopReverse_PR.Location = new System.Drawing.Point(80, 32);
            this.rdo_LoopReverse_PR.Name = "rdo_LoopReverse_PR";
            this.rdo_LoopReverse_PR.Text = "反向";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 144);
            this.label52.Name = "label52";
            this.label52.Text = "速度";
            // 
            // txt_Loop_SP
            // 
            this.txt_Loop_SP.Location = new System.Drawing.Point(70, 141);
            this.txt_Loop_SP.Name = "txt_Loop_SP";
            this.txt_Loop_SP.Size = new System.Drawing.Size(100, 22);
            this.txt_Loop_SP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 174);
            this.label53.Name = "label53";
            this.label53.Text = "加速度";
            // 
            // txt_Loop_AC
            // 
            this.txt_Loop_AC.Location = new System.Drawing.Point(70, 171);
            this.txt_Loop_AC.Name = "txt_Loop_AC";
            this.txt_Loop_AC.Size = new System.Drawing.Size(100, 22);
            this.txt_Loop_AC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 204);
            this.label54.Name = "label54";
            this.label54.Text = "減速度";
            // 
            // txt_Loop_DC
            // 
            this.txt_Loop_DC.Location = new System.Drawing.Point(70, 201);
            this.txt_Loop_DC.Name = "txt_Loop_DC";
            this.txt_Loop_DC.Size = new System.Drawing.Size(100, 22);
            this.txt_Loop_DC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(240, 144);
            this.label55.Name = "label55";
            this.label55.Text = "迴圈數";
            // 
            // num_LoopCount
            // 
            this.num_LoopCount.Location = new System.Drawing.Point(310, 141);
            this.num_LoopCount.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.num_LoopCount.Name = "num_LoopCount";
            this.num_LoopCount.Size = new System.Drawing.Size(100, 22);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(240, 174);
            this.label59.Name = "label59";
            this.label59.Text = "等待時間";
            // 
            // txt_waittime
            // 
            this.txt_waittime.Location = new System.Drawing.Point(310, 171);
            this.txt_waittime.Name = "txt_waittime";
            this.txt_waittime.Size = new System.Drawing.Size(100, 22);
            this.txt_waittime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // btn_LoopForward
            // 
            this.btn_LoopForward.Location = new System.Drawing.Point(10, 224);
            this.btn_LoopForward.Name = "btn_LoopForward";
            this.btn_LoopForward.Size = new System.Drawing.Size(140, 30);
            this.btn_LoopForward.Text = "迴圈執行 XQ";
            this.btn_LoopForward.Click += new System.EventHandler(this.btn_LoopForward_Click);
            // 
            // btn_Loop_ST
            // 
            this.btn_Loop_ST.Location = new System.Drawing.Point(160, 224);
            this.btn_Loop_ST.Name = "btn_Loop_ST";
            this.btn_Loop_ST.Size = new System.Drawing.Size(140, 30);
            this.btn_Loop_ST.Text = "停止 ST";
            this.btn_Loop_ST.Click += new System.EventHandler(this.btn_Loop_ST_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_SaveProgram);
            this.groupBox3.Controls.Add(this.btn_LoadProgram);
            this.groupBox3.Controls.Add(this.btn_txtPro_Clear);
            this.groupBox3.Controls.Add(this.btn_XQ);
            this.groupBox3.Controls.Add(this.btn_UL);
            this.groupBox3.Controls.Add(this.btn_DL);
            this.groupBox3.Controls.Add(this.rtx_Program);
            this.groupBox3.Location = new System.Drawing.Point(500, 604);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 262);
            this.groupBox3.Text = "程式";
            // 
            // rtx_Program
            // 
            this.rtx_Program.Location = new System.Drawing.Point(10, 20);
            this.rtx_Program.Name = "rtx_Program";
            this.rtx_Program.Size = new System.Drawing.Size(380, 196);
            this.rtx_Program.Text = "";
            // 
            // btn_DL
            // 
            this.btn_DL.Location = new System.Drawing.Point(10, 224);
            this.btn_DL.Name = "btn_DL";
            this.btn_DL.Size = new System.Drawing.Size(60, 30);
            this.btn_DL.Text = "下載 DL";
            this.btn_DL.Click += new System.EventHandler(this.btn_DL_Click);
            // 
            // btn_UL
            // 
            this.btn_UL.Location = new System.Drawing.Point(73, 224);
            this.btn_UL.Name = "btn_UL";
            this.btn_UL.Size = new System.Drawing.Size(60, 30);
            this.btn_UL.Text = "上傳 UL";
            this.btn_UL.Click += new System.EventHandler(this.btn_UL_Click);
            // 
            // btn_XQ
            // 
            this.btn_XQ.Location = new System.Drawing.Point(136, 224);
            this.btn_XQ.Name = "btn_XQ";
            this.btn_XQ.Size = new System.Drawing.Size(60, 30);
            this.btn_XQ.Text = "執行 XQ";
            this.btn_XQ.Click += new System.EventHandler(this.btn_XQ_Click);
            // 
            // btn_txtPro_Clear
            // 
            this.btn_txtPro_Clear.Location = new System.Drawing.Point(199, 224);
            this.btn_txtPro_Clear.Name = "btn_txtPro_Clear";
            this.btn_txtPro_Clear.Size = new System.Drawing.Size(60, 30);
            this.btn_txtPro_Clear.Text = "清除";
            this.btn_txtPro_Clear.Click += new System.EventHandler(this.btn_txtPro_Clear_Click);
            // 
            // btn_LoadProgram
            // 
            this.btn_LoadProgram.Location = new System.Drawing.Point(262, 224);
            this.btn_LoadProgram.Name = "btn_LoadProgram";
            this.btn_LoadProgram.Size = new System.Drawing.Size(60, 30);
            this.btn_LoadProgram.Text = "開啟";
            this.btn_LoadProgram.Click += new System.EventHandler(this.btn_LoadProgram_Click);
            // 
            // btn_SaveProgram
            // 
            this.btn_SaveProgram.Location = new System.Drawing.Point(325, 224);
            this.btn_SaveProgram.Name = "btn_SaveProgram";
            this.btn_SaveProgram.Size = new System.Drawing.Size(60, 30);
            this.btn_SaveProgram.Text = "存檔";
            this.btn_SaveProgram.Click += new System.EventHandler(this.btn_SaveProgram_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txt_CommandReply);
            this.groupBox8.Controls.Add(this.label57);
            this.groupBox8.Controls.Add(this.txt_Command);
            this.groupBox8.Controls.Add(this.label56);
            this.groupBox8.Location = new System.Drawing.Point(910, 604);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(340, 82);
            this.groupBox8.Text = "命令列";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 24);
            this.label56.Name = "label56";
            this.label56.Text = "命令";
            // 
            // txt_Command
            // 
            this.txt_Command.Location = new System.Drawing.Point(60, 21);
            this.txt_Command.Name = "txt_Command";
            this.txt_Command.Size = new System.Drawing.Size(270, 22);
            this.txt_Command.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Command_KeyDown);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 52);
            this.label57.Name = "label57";
            this.label57.Text = "回覆";
            // 
            // txt_CommandReply
            // 
            this.txt_CommandReply.Location = new System.Drawing.Point(60, 49);
            this.txt_CommandReply.Name = "txt_CommandReply";
            this.txt_CommandReply.ReadOnly = true;
            this.txt_CommandReply.Size = new System.Drawing.Size(270, 22);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btn_ErrorCodeClear);
            this.groupBox9.Controls.Add(this.txt_ErrorCode);
            this.groupBox9.Location = new System.Drawing.Point(910, 690);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(340, 176);
            this.groupBox9.Text = "錯誤訊息";
            // 
            // txt_ErrorCode
            // 
            this.txt_ErrorCode.Location = new System.Drawing.Point(10, 20);
            this.txt_ErrorCode.Multiline = true;
            this.txt_ErrorCode.Name = "txt_ErrorCode";
            this.txt_ErrorCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_ErrorCode.Size = new System.Drawing.Size(320, 114);
            // 
            // btn_ErrorCodeClear
            // 
            this.btn_ErrorCodeClear.Location = new System.Drawing.Point(10, 140);
            this.btn_ErrorCodeClear.Name = "btn_ErrorCodeClear";
            this.btn_ErrorCodeClear.Size = new System.Drawing.Size(100, 28);
            this.btn_ErrorCodeClear.Text = "清除";
            this.btn_ErrorCodeClear.Click += new System.EventHandler(this.btn_ErrorCodeClear_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1260, 874);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_AB);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbx_FEFI);
            this.Controls.Add(this.gbx_JG);
            this.Controls.Add(this.gbx_W);
            this.Controls.Add(this.chk_W);
            this.Controls.Add(this.gbx_Z);
            this.Controls.Add(this.chk_Z);
            this.Controls.Add(this.gbx_Y);
            this.Controls.Add(this.chk_Y);
            this.Controls.Add(this.gbx_X);
            this.Controls.Add(this.chk_X);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "MelmeLix [ver 1.0.0]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Closing_Click);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnl_MotionStatus_X.ResumeLayout(false);
            this.pnl_MotionStatus_X.PerformLayout();
            this.pnl_MotionStatus_Y.ResumeLayout(false);
            this.pnl_MotionStatus_Y.PerformLayout();
            this.pnl_MotionStatus_Z.ResumeLayout(false);
            this.pnl_MotionStatus_Z.PerformLayout();
            this.pnl_MotionStatus_W.ResumeLayout(false);
            this.pnl_MotionStatus_W.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gbx_X.ResumeLayout(false);
            this.gbx_X.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbx_Y.ResumeLayout(false);
            this.gbx_Y.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbx_Z.ResumeLayout(false);
            this.gbx_Z.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbx_W.ResumeLayout(false);
            this.gbx_W.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.gbx_JG.ResumeLayout(false);
            this.gbx_JG.PerformLayout();
            this.gbx_FEFI.ResumeLayout(false);
            this.gbx_FEFI.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnl_Loop_PA1.ResumeLayout(false);
            this.pnl_Loop_PA1.PerformLayout();
            this.pnl_Loop_PA2.ResumeLayout(false);
            this.pnl_Loop_PA2.PerformLayout();
            this.pnl_Loop_PR.ResumeLayout(false);
            this.pnl_Loop_PR.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_LoopCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
