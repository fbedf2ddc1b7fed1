/*
 * Polls a four-axis motion controller through DMC_1 on a background thread and shows its
 * positions, switch bits, digital inputs, outputs and stop codes on the form; it also sends typed
 * commands, saves and loads settings as INI files, and guards closing. G_StatusCheck_Tick starts a
 * loop that, every 100 ms, queries positions and switch states into shared fields on the worker
 * thread. It then uses Invoke so Status, Tell_Inputs, Tell_Outputs and StopCode run on the UI
 * thread. Status only copies those fields into controls, so within each cycle it must run after
 * TellRPTP and TellSwitches. MyIniSave and MyIniRead map the same section and key pairs to the
 * same controls.
 */
using System;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace MelmeLix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Does no controller I/O; it only copies the fields filled by TellRPTP and TellSwitches
        /// into controls, so it shows whatever the last completed poll left there. Controller axes
        /// A, B, C and D appear as X, Y, Z and W.
        /// </summary>
        private void Status()
        {
            #region X
            #region 狀態位置
            // Position replies are shown exactly as the controller returned them, because TellRPTP
            // stores raw strings without parsing.
            txt_RPX.Text = RPA;
            txt_RPY.Text = RPB;
            txt_RPZ.Text = RPC;
            txt_RPW.Text = RPD;

            txt_TPX.Text = TPA;
            txt_TPY.Text = TPB;
            txt_TPZ.Text = TPC;
            txt_TPW.Text = TPD;
            #endregion
            #region X軸狀態
            //---Motion---//
            lab_MotionStatus_X.Text = Motion_X;
            pnl_MotionStatus_X.BackColor = MotionColor_X;

            //---Motor---//
            txt_MotorStatus_X.Text = Motor_X;
            txt_MotorStatus_X.BackColor = MotorColor_X;
            // The checkbox is checked whenever the motor colour is anything but LawnGreen, which
            // happens when TellSwitches found bit 0x20 clear and reported "On". For example,
            // SwValue 0x20 gives LawnGreen, so the box is unchecked.
            if (MotorColor_X == Color.LawnGreen)
                chk_X.Checked = false;
            else
                chk_X.Checked = true;

            //---Limit---//
            osp_Forward_X.FillColor = Forward_X;
            // The lamp colours were already chosen in TellSwitches: Yellow when the matching
            // switch bit is clear, Transparent when it is set.
            osp_Home_X.FillColor = Home_X;
            osp_Reverse_X.FillColor = Reverse_X;
            #endregion
            #endregion

            #region Y
            #region Y軸狀態
            //---Motion---//
            lab_MotionStatus_Y.Text = Motion_Y;
            pnl_MotionStatus_Y.BackColor = MotionColor_Y;

            //---Motor---//
            txt_MotorStatus_Y.Text = Motor_Y;
            txt_MotorStatus_Y.BackColor = MotorColor_Y;
            // Same rule as for X, driven by the fields filled from axis B.
            if (MotorColor_Y == Color.LawnGreen)
                chk_Y.Checked = false;
            else
                chk_Y.Checked = true;

            //---Limit---//
            osp_Forward_Y.FillColor = Forward_Y;
            osp_Home_Y.FillColor = Home_Y;
            osp_Reverse_Y.FillColor = Reverse_Y;
            #endregion
            #endregion

            #region Z
            #region Z軸狀態
            //---Motion---//
            lab_MotionStatus_Z.Text = Motion_Z;
            pnl_MotionStatus_Z.BackColor = MotionColor_Z;

            //---Motor---//
            txt_MotorStatus_Z.Text = Motor_Z;
            txt_MotorStatus_Z.BackColor = MotorColor_Z;
            if (MotorColor_Z == Color.LawnGreen)
                chk_Z.Checked = false;
            else
                chk_Z.Checked = true;

            //---Limit---//
            osp_Forward_Z.FillColor = Forward_Z;
            osp_Home_Z.FillColor = Home_Z;
            osp_Reverse_Z.FillColor = Reverse_Z;
            #endregion
            #endregion

            #region W
            #region W軸狀態
            //---Motion---//
            lab_MotionStatus_W.Text = Motion_W;
            pnl_MotionStatus_W.BackColor = MotionColor_W;

            //---Motor---//
            txt_MotorStatus_W.Text = Motor_W;
            txt_MotorStatus_W.BackColor = MotorColor_W;
            if (MotorColor_W == Color.LawnGreen)
                chk_W.Checked = false;
            else
                chk_W.Checked = true;

            //---Limit---//
            osp_Forward_W.FillColor = Forward_W;
            osp_Home_W.FillColor = Home_W;
            osp_Reverse_W.FillColor = Reverse_W;
            #endregion
            #endregion
        }

        /// <summary>
        /// Sends eight query strings and stores each reply string unchanged. If any call throws,
        /// the exception reaches the polling loop and the rest of that cycle is skipped; fields
        /// assigned earlier in this call keep their new values.
        /// </summary>
        private void TellRPTP()
        {
            // Tell RP Values
            RPA = DMC_1.command("RPA", "\r", ":", true);
            RPB = DMC_1.command("RPB", "\r", ":", true);
            RPC = DMC_1.command("RPC", "\r", ":", true);
            RPD = DMC_1.command("RPD", "\r", ":", true);

            //Tell TP Values
            TPA = DMC_1.command("TPA", "\r", ":", true);
            TPB = DMC_1.command("TPB", "\r", ":", true);
            TPC = DMC_1.command("TPC", "\r", ":", true);
            TPD = DMC_1.command("TPD", "\r", ":", true);
        }

        /// <summary>
        /// Sends "TS" plus the axis letter, converts the reply to an int and decodes single bits
        /// into text and colours. A reply that is not integer text, such as a decimal, makes
        /// Convert.ToInt32 throw before any out value is used. Worked example: 138 (0x8A) has 0x80
        /// set, giving red and 運轉中; 0x20 clear, giving "On" in red; 0x8 set, giving a Transparent
        /// forward lamp; 0x4 clear, giving a Yellow reverse lamp; and 0x2 set, giving a Transparent
        /// home lamp.
        /// </summary>
        private void TellSwitches(string Axis, out string Motion, out Color MotionColor,
                                                out string Motor, out Color MotorColor,
                                                out Color Forward, out Color Reverse, out Color Home)
        {
            #region 變數初始化
            int SwValue = Convert.ToInt32(DMC_1.command("TS" + Axis, "\r", ":", true));
            Motion = string.Empty;
            Motor = string.Empty;

            // Every out value is assigned again in the branches below, so these defaults never
            // reach the caller. MotionColor and MotorColor need no default because both branches
            // of their tests assign them.
            Forward = Color.Empty;
            Reverse = Color.Empty;
            Home = Color.Empty;
            #endregion

            #region 訊號讀取
            #region 運動訊號
            // Bit 0x80 drives the motion panel. Red here is also what Form1_Closing_Click checks
            // to refuse closing.
            if ((SwValue & (0x80)) > 0)
            {
                MotionColor = Color.Red;
                Motion = "運轉中";
            }
            else
            {
                MotionColor = Color.LawnGreen;
                Motion = "待機中";
            }
            #endregion

            #region 馬達狀態
            // The logic is inverted: a set bit means "Off" and LawnGreen, and a clear bit means
            // "On" and Red. Status reads this colour to set the axis checkbox.
            if ((SwValue & (0x20)) > 0)  //Check Motor Status
            {
                Motor = "Off";
                MotorColor = Color.LawnGreen;
            }
            else
            {
                Motor = "On";
                MotorColor = Color.Red;
            }
            #endregion

            #region 極限訊號
            #region Forward
            // Limit lamps light (Yellow) when their bit is clear and go Transparent when it is
            // set. The reverse and home tests below use the same inversion.
            if ((SwValue & (0x8)) > 0)  //Check Forward Position
            {
                Forward = Color.Transparent;
            }
            else
            {
                Forward = Color.Yellow;
            }
            #endregion

            #region Reverse
            if ((SwValue & (0x4)) > 0)  //Check Reverse Position
            {
                Reverse = Color.Transparent;
            }
            else
            {
                Reverse = Color.Yellow;
            }
            #endregion

            #region Home
            if ((SwValue & (0x2)) > 0)  //Check Home Position
            {
                Home = Color.Transparent;
            }
            else
            {
                Home = Color.Yellow;
            }
            #endregion
            #endregion
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. Bits 0x1 to 0x80 map to lamps TI1 to TI8, and a
        /// set bit turns a lamp Yellow; for example, TIValue 5 lights TI1 and TI3. Only
        /// COMException is caught here. A FormatException from the conversion passes back through
        /// Invoke to the polling loop, which then skips Tell_Outputs and StopCode for that cycle.
        /// </summary>
        private void Tell_Inputs()
        {
            try
            {
                int TIValue = Convert.ToInt32(DMC_1.command("TI", "\r", ":", true));

                if ((TIValue & 0x80) > 0)
                    osp_TI8.FillColor = Color.Yellow;
                else
                    osp_TI8.FillColor = Color.Transparent;

                if ((TIValue & 0x40) > 0)
                    osp_TI7.FillColor = Color.Yellow;
                else
                    osp_TI7.FillColor = Color.Transparent;

                if ((TIValue & 0x20) > 0)
                    osp_TI6.FillColor = Color.Yellow;
                else
                    osp_TI6.FillColor = Color.Transparent;

                if ((TIValue & 0x10) > 0)
                    osp_TI5.FillColor = Color.Yellow;
                else
                    osp_TI5.FillColor = Color.Transparent;

                if ((TIValue & 0x8) > 0)
                    osp_TI4.FillColor = Color.Yellow;
                else
                    osp_TI4.FillColor = Color.Transparent;

                if ((TIValue & 0x4) > 0)
                    osp_TI3.FillColor = Color.Yellow;
                else
                    osp_TI3.FillColor = Color.Transparent;

                if ((TIValue & 0x2) > 0)
                    osp_TI2.FillColor = Color.Yellow;
                else
                    osp_TI2.FillColor = Color.Transparent;

                if ((TIValue & 0x1) > 0)
                    osp_TI1.FillColor = Color.Yellow;
                else
                    osp_TI1.FillColor = Color.Transparent;
            }
            catch (COMException exc)
            {
                // On a controller error the message is shown and every lamp keeps its previous
                // colour.
                txt_ErrorCode.Text = exc.Message.Trim();
            }
        }

        /// <summary>
        /// Reads outputs with commandValue rather than command, then sets lamps and checkboxes
        /// together, so each checkbox is rewritten to the controller's state on every poll. For
        /// example, OPValue 0x81 lights OP1 and OP8 and checks only those two boxes.
        /// </summary>
        private void Tell_Outputs()
        {
            try
            {
                int OPValue = Convert.ToInt32(DMC_1.commandValue("MG_OP"));
                if ((OPValue & 0x1) > 0)
                {
                    osp_OP1.FillColor = Color.Yellow;
                    chk_OP1.Checked = true;
                }
                else
                {
                    osp_OP1.FillColor = Color.Transparent;
                    chk_OP1.Checked = false;
                }

                if ((OPValue & 0x2) > 0)
                {
                    osp_OP2.FillColor = Color.Yellow;
                    chk_OP2.Checked = true;
                }
                else
                {
                    osp_OP2.FillColor = Color.Transparent;
                    chk_OP2.Checked = false;
                }

                if ((OPValue & 0x4) > 0)
                {
                    osp_OP3.FillColor = Color.Yellow;
                    chk_OP3.Checked = true;
                }
                else
                {
                    osp_OP3.FillColor = Color.Transparent;
                    chk_OP3.Checked = false;
                }

                if ((OPValue & 0x8) > 0)
                {
                    osp_OP4.FillColor = Color.Yellow;
                    chk_OP4.Checked = true;
                }
                else
                {
                    osp_OP4.FillColor = Color.Transparent;
                    chk_OP4.Checked = false;
                }

                if ((OPValue & 0x10) > 0)
                {
                    osp_OP5.FillColor = Color.Yellow;
                    chk_OP5.Checked = true;
                }
                else
                {
                    osp_OP5.FillColor = Color.Transparent;
                    chk_OP5.Checked = false;
                }

                if ((OPValue & 0x20) > 0)
                {
                    osp_OP6.FillColor = Color.Yellow;
                    chk_OP6.Checked = true;
                }
                else
                {
                    osp_OP6.FillColor = Color.Transparent;
                    chk_OP6.Checked = false;
                }

                if ((OPValue & 0x40) > 0)
                {
                    osp_OP7.FillColor = Color.Yellow;
                    chk_OP7.Checked = true;
                }
                else
                {
                    osp_OP7.FillColor = Color.Transparent;
                    chk_OP7.Checked = false;
                }

                if ((OPValue & 0x80) > 0)
                {
                    osp_OP8.FillColor = Color.Yellow;
                    chk_OP8.Checked = true;
                }
                else
                {
                    osp_OP8.FillColor = Color.Transparent;
                    chk_OP8.Checked = false;
                }
            }
            catch (COMException exc)
            {
                txt_ErrorCode.Text = exc.Message.Trim();
            }
        }

        /// <summary>
        /// All four stop codes are queried and converted before any textbox changes, so a failure
        /// in any one query leaves all four boxes as they were. This method has no catch; errors
        /// pass back through Invoke to the polling loop.
        /// </summary>
        private void StopCode()
        {
            int[] StopCodeValue = new int[4];
            StopCodeValue[0] = Convert.ToInt32(DMC_1.command("SCA", "\r", ":", true));
            StopCodeValue[1] = Convert.ToInt32(DMC_1.command("SCB", "\r", ":", true));
            StopCodeValue[2] = Convert.ToInt32(DMC_1.command("SCC", "\r", ":", true));
            StopCodeValue[3] = Convert.ToInt32(DMC_1.command("SCD", "\r", ":", true));


            // Reference.StopCode turns each numeric code into the text kept in the StopCode_
            // fields and then shown below.
            Reference.StopCode(StopCodeValue[0], out StopCode_X);
            Reference.StopCode(StopCodeValue[1], out StopCode_Y);
            Reference.StopCode(StopCodeValue[2], out StopCode_Z);
            Reference.StopCode(StopCodeValue[3], out StopCode_W);

            txt_StopCode_X.Text = StopCode_X;
            txt_StopCode_Y.Text = StopCode_Y;
            txt_StopCode_Z.Text = StopCode_Z;
            txt_StopCode_W.Text = StopCode_W;
        }

        /// <summary>
        /// Parameterless delegate types used to hand the status methods to Control.Invoke.
        /// </summary>
        private delegate void dStatus();
        private delegate void dTell_Inputs();
        private delegate void dTell_Outputs();
        private delegate void dStopCode();

        /// <summary>
        /// Each call creates and starts a new polling thread and stores it in G_thStatusChk,
        /// replacing any earlier reference. The closing handler can only abort the thread held
        /// there.
        /// </summary>
        private void G_StatusCheck_Tick()
        {
            G_thStatusChk = new System.Threading.Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        // Controller replies are gathered on the worker thread first, so the
                        // UI-thread methods below find this cycle's values already in the shared
                        // fields.
                        TellRPTP();
                        TellSwitches("A", out Motion_X, out MotionColor_X, out Motor_X, out MotorColor_X, out Forward_X, out Reverse_X, out Home_X);
                        TellSwitches("B", out Motion_Y, out MotionColor_Y, out Motor_Y, out MotorColor_Y, out Forward_Y, out Reverse_Y, out Home_Y);
                        TellSwitches("C", out Motion_Z, out MotionColor_Z, out Motor_Z, out MotorColor_Z, out Forward_Z, out Reverse_Z, out Home_Z);
                        TellSwitches("D", out Motion_W, out MotionColor_W, out Motor_W, out MotorColor_W, out Forward_W, out Reverse_W, out Home_W);
                        // Invoke blocks the worker until the UI thread has run the method, which
                        // keeps the four updates in order and prevents the next poll from
                        // overwriting fields mid-display. If Invoke throws, for example after the
                        // form's handle is gone, the empty catch swallows it and the loop carries
                        // on.
                        this.Invoke(new dStatus(Status));
                        this.Invoke(new dTell_Inputs(Tell_Inputs));
                        this.Invoke(new dTell_Outputs(Tell_Outputs));
                        this.Invoke(new dStopCode(StopCode));
                    }
                    catch { }
                    // The sleep also runs after a failed cycle, so an unreachable controller is
                    // retried about every 100 ms plus query time.
                    System.Threading.Thread.Sleep(100);
                }
            });
            // A background thread does not keep the process alive once the form closes.
            // BelowNormal priority lets the UI thread take precedence.
            G_thStatusChk.IsBackground = true;
            G_thStatusChk.Priority = System.Threading.ThreadPriority.BelowNormal;
            G_thStatusChk.Start();
        }

        /// <summary>
        /// Accepts digits and control characters such as Backspace, and rejects everything else,
        /// including a minus sign and a decimal point. So typing alone produces only non-negative
        /// integers. Text pasted into the box is not checked here.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// On Enter, the raw text is sent as one command and the reply is shown. The box is cleared
        /// only on success; after a COMException the typed text stays so it can be edited.
        /// </summary>
        private void txt_Command_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try { txt_CommandReply.Text = DMC_1.command(txt_Command.Text, "\r", ":", true); txt_Command.Clear(); }
                catch (COMException exc)
                {
                    txt_ErrorCode.Text = exc.Message.Trim();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first, then keeps reopening the save dialog after each failed
        /// save. The loop ends on the first successful save or when the user cancels.
        /// </summary>
        private void mns_SaveSettings_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否儲存設定檔案?", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // AddExtension appends .ini when the user types a name without an extension.
                saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "*.ini|*.ini";
                saveFileDialog1.AddExtension = true;

                while (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (!MyIniSave(saveFileDialog1.FileName))
                        MessageBox.Show("存檔失敗。");
                    else
                    {
                        MessageBox.Show("存檔成功。");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows one dialog only; a failed read reports an error without offering another attempt.
        /// </summary>
        private void mns_LoadSettings_Click(object sender, EventArgs e)
        {
            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.ini|*.ini";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!MyIniRead(openFileDialog1.FileName))
                    MessageBox.Show("讀取設定檔失敗。");
                else
                    MessageBox.Show("讀取設定檔成功。");
            }
        }

        /// <summary>
        /// Writes each setting as a separate profile-string call. It returns false only when an
        /// exception is thrown; the value returned by WritePrivateProfileString is not examined.
        /// </summary>
        public bool MyIniSave(string Path)
        {
            try
            {
                IniWriteValue("X軸位移設定", "距離", txt_PRPA_X.Text, Path);
                IniWriteValue("X軸位移設定", "速度", txt_SP_X.Text, Path);
                IniWriteValue("X軸位移設定", "加速度", txt_AC_X.Text, Path);
                IniWriteValue("X軸位移設定", "減速度", txt_DC_X.Text, Path);

                IniWriteValue("Y軸位移設定", "距離", txt_PRPA_Y.Text, Path);
                IniWriteValue("Y軸位移設定", "速度", txt_SP_Y.Text, Path);
                IniWriteValue("Y軸位移設定", "加速度", txt_AC_Y.Text, Path);
                IniWriteValue("Y軸位移設定", "減速度", txt_DC_Y.Text, Path);

                IniWriteValue("Z軸位移設定", "距離", txt_PRPA_Z.Text, Path);
                IniWriteValue("Z軸位移設定", "速度", txt_SP_Z.Text, Path);
                IniWriteValue("Z軸位移設定", "加速度", txt_AC_Z.Text, Path);
                IniWriteValue("Z軸位移設定", "減速度", txt_DC_Z.Text, Path);

                IniWriteValue("W軸位移設定", "距離", txt_PRPA_W.Text, Path);
                IniWriteValue("W軸位移設定", "速度", txt_SP_W.Text, Path);
                IniWriteValue("W軸位移設定", "加速度", txt_AC_W.Text, Path);
                IniWriteValue("W軸位移設定", "減速度", txt_DC_W.Text, Path);

                IniWriteValue("穩速運動", "X軸", txt_JG_X.Text, Path);
                IniWriteValue("穩速運動", "Y軸", txt_JG_Y.Text, Path);
                IniWriteValue("穩速運動", "Z軸", txt_JG_Z.Text, Path);
                IniWriteValue("穩速運動", "W軸", txt_JG_W.Text, Path);

                IniWriteValue("找原點", "FE速度", txt_FE_SP.Text, Path);
                IniWriteValue("找原點", "FI速度", txt_FI_SP.Text, Path);

                IniWriteValue("迴圈", "距離", txt_Loop_PR.Text, Path);
                IniWriteValue("迴圈", "位置1", txt_Loop_PA1.Text, Path);
                IniWriteValue("迴圈", "位置2", txt_Loop_PA2.Text, Path);
                IniWriteValue("迴圈", "速度", txt_Loop_SP.Text, Path);
                IniWriteValue("迴圈", "加速度", txt_Loop_AC.Text, Path);
                IniWriteValue("迴圈", "減速度", txt_Loop_DC.Text, Path);
                // The value is stored as text and read back with int.Parse in MyIniRead, so only a
                // whole number saved here loads again.
                IniWriteValue("迴圈", "迴圈數", num_LoopCount.Value.ToString(), Path);
                IniWriteValue("迴圈", "等待時間", txt_waittime.Text, Path);
                return true;
            }
            catch
            {
                return false;
            }


        }

        /// <summary>
        /// Fills controls one by one. If a line throws, controls set before it keep their new
        /// values, later ones are untouched, and the method returns false. A key missing from the
        /// file reads as an empty string, so the text box is emptied.
        /// </summary>
        public bool MyIniRead(string Path)
        {
            try
            {
                // string.Format with one argument treats the stored value as a format string. A
                // value containing a brace such as "{" throws FormatException and ends the load
                // with false.
                txt_PRPA_X.Text = string.Format(IniReadValue("X軸位移設定", "距離", Path));
                txt_SP_X.Text = string.Format(IniReadValue("X軸位移設定", "速度", Path));
                txt_AC_X.Text = string.Format(IniReadValue("X軸位移設定", "加速度", Path));
                txt_DC_X.Text = string.Format(IniReadValue("X軸位移設定", "減速度", Path));

                txt_PRPA_Y.Text = string.Format(IniReadValue("Y軸位移設定", "距離", Path));
                txt_SP_Y.Text = string.Format(IniReadValue("Y軸位移設定", "速度", Path));
                txt_AC_Y.Text = string.Format(IniReadValue("Y軸位移設定", "加速度", Path));
                txt_DC_Y.Text = string.Format(IniReadValue("Y軸位移設定", "減速度", Path));

                txt_PRPA_Z.Text = string.Format(IniReadValue("Z軸位移設定", "距離", Path));
                txt_SP_Z.Text = string.Format(IniReadValue("Z軸位移設定", "速度", Path));
                txt_AC_Z.Text = string.Format(IniReadValue("Z軸位移設定", "加速度", Path));
                txt_DC_Z.Text = string.Format(IniReadValue("Z軸位移設定", "減速度", Path));

                txt_PRPA_W.Text = string.Format(IniReadValue("W軸位移設定", "距離", Path));
                txt_SP_W.Text = string.Format(IniReadValue("W軸位移設定", "速度", Path));
                txt_AC_W.Text = string.Format(IniReadValue("W軸位移設定", "加速度", Path));
                txt_DC_W.Text = string.Format(IniReadValue("W軸位移設定", "減速度", Path));

                txt_JG_X.Text = string.Format(IniReadValue("穩速運動", "X軸", Path));
                txt_JG_Y.Text = string.Format(IniReadValue("穩速運動", "Y軸", Path));
                txt_JG_Z.Text = string.Format(IniReadValue("穩速運動", "Z軸", Path));
                txt_JG_W.Text = string.Format(IniReadValue("穩速運動", "W軸", Path));

                txt_FE_SP.Text = string.Format(IniReadValue("找原點", "FE速度", Path));
                txt_FI_SP.Text = string.Format(IniReadValue("找原點", "FI速度", Path));

                txt_Loop_PR.Text = string.Format(IniReadValue("迴圈", "距離", Path));
                txt_Loop_PA1.Text = string.Format(IniReadValue("迴圈", "位置1", Path));
                txt_Loop_PA2.Text = string.Format(IniReadValue("迴圈", "位置2", Path));
                txt_Loop_SP.Text = string.Format(IniReadValue("迴圈", "速度", Path));
                txt_Loop_AC.Text = string.Format(IniReadValue("迴圈", "加速度", Path));
                txt_Loop_DC.Text = string.Format(IniReadValue("迴圈", "減速度", Path));
                // An empty or non-integer value makes int.Parse throw. A number outside the
                // control's Minimum and Maximum makes the Value setter throw. In both cases
                // txt_waittime is left unchanged.
                num_LoopCount.Value = int.Parse(IniReadValue("迴圈", "迴圈數", Path));
                txt_waittime.Text = string.Format(IniReadValue("迴圈", "等待時間", Path));
                return true;
            }
            catch
            {
                return false;
            }

        }

        #region Iniload/read/save function
        /// <summary>
        /// 寫入設定檔
        /// </summary>
        /// <param name="Section">片段名稱</param>
        /// <param name="Key">Key</param>
        /// <param name="Value">預設Value</param>
        /// <param name="path">使用者自定義路徑</param>
        private static void IniWriteValue(string Section, string Key, string Value, string path)
        {
            // WritePrivateProfileString creates the file, section or key if absent, and otherwise
            // replaces the existing value.
            WritePrivateProfileString(Section, Key, Value, path);
        }
        /// <summary>
        /// 讀取設定檔
        /// </summary>
        /// <param name="Section">片段名稱</param>
        /// <param name="Key">Key</param>
        /// <param name="path">使用者自定義路徑</param>
        /// <returns>=Value</returns>
        private static string IniReadValue(string Section, string Key, string path)
        {
            // The buffer holds at most 255 characters including the terminating null, so longer
            // stored values come back truncated.
            StringBuilder temp = new StringBuilder(255);
            // The empty default means a missing file, section or key returns "" rather than
            // failing.
            GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString();
        }
        #endregion

        /// <summary>
        /// Refuses to close while any motion panel is Red, meaning the latest poll saw bit 0x80 set
        /// on that axis. Otherwise it asks for confirmation and cancels the close if the answer is
        /// No.
        /// </summary>
        private void Form1_Closing_Click(object sender, FormClosingEventArgs e)
        {
            if (pnl_MotionStatus_X.BackColor == Color.Red || pnl_MotionStatus_Y.BackColor == Color.Red ||
                pnl_MotionStatus_Z.BackColor == Color.Red || pnl_MotionStatus_W.BackColor == Color.Red)
            {
                MessageBox.Show("馬達運行中，請勿關閉程式。");
                e.Cancel = true;
            }
            else
            {
                if (MessageBox.Show("是否確定要關閉程式", "關閉程式", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Any exception from stopping the polling thread is ignored so closing
                        // goes ahead.
                        G_thStatusChk.Abort();
                    }
                    catch { };
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Clears only the displayed message; nothing is sent to the controller.
        /// </summary>
        private void btn_ErrorCodeClear_Click(object sender, EventArgs e)
        {
            txt_ErrorCode.Clear();
        }

        private void btn_Loop_ST_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends "ST" and ignores the reply; only a COMException is caught and displayed.
                DMC_1.command("ST", "\r", ":", true);
            }
            catch (COMException exc)
            {
                txt_ErrorCode.Text = exc.Message.Trim();
            }
        }

        #region Override Method
        /// <summary>
        /// components holds designer-created components and may be null when none were added. Base
        /// disposal runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
