/*
 * Button and check-box handlers turn operator input into text commands for DMC_1 and keep each
 * axis's controls in step with the replies. Every call to DMC_1.command passes "\r" and ":" as its
 * second and third arguments. An axis is picked in one of two ways: by a letter suffix A to D, or
 * by how many commas come before the value (none, one, two or three). These map to the X, Y, Z and
 * W controls. MotorStatus reads one status word per axis and sets the enable check boxes. Their
 * CheckedChanged handlers send the enable or release command and open or close that axis's jog,
 * search and group controls. The Click handlers run after CheckedChanged and undo an uncheck while
 * the axis's status panel is red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MelmeLix
{
    public partial class Form1 : Form
    {
        #region ==== [ Z Axis Jog Mode ] ====
        /// <summary>
        /// Jogs Z in the positive direction. The text becomes the speed after two commas, and five
        /// times its value goes out as both acceleration and deceleration before BGC. For example,
        /// 200 sends JG,,200, then AC,,1000, DC,,1000 and BGC.
        /// </summary>
        private void btn_JGA_Z_Click(object sender, EventArgs e)
        {
            // Only an empty field is caught here. Any other text that is not a whole number makes
            // Convert.ToInt32 below throw before any command is sent, and the catch shows a message.
            if (txt_JG_Z.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    // The factor of 5 ties the ramp to the speed, so doubling the typed speed
                    // doubles both AC and DC.
                    int acceleration = Convert.ToInt32(txt_JG_Z.Text) * 5;
                    DMC_1.command("JG,," + txt_JG_Z.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                    // AC and DC use the same two-comma prefix as JG, so the ramp values sit in the
                    // same field position as the Z speed.
                    DMC_1.command("AC,," + acceleration, "\r", ":", true);
                    DMC_1.command("DC,," + acceleration, "\r", ":", true);
                    DMC_1.command("BGC", "\r", ":", true);
                }
                catch (COMException ex)
                {
                    // A COM failure stops the sequence at that command, and any commands before it
                    // have already gone out. Only the trimmed message is shown; the other fields
                    // are left as they were.
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    // Only FormatException and OverflowException from the parse are handled here.
                    // Any other exception type leaves the handler.
                    MessageBox.Show("欄位必須為整數。");
                }
            }
        }

        /// <summary>
        /// Negative Z jog. The speed goes out with a minus after the commas (JG,,-200), while AC
        /// and DC stay positive (1000 for 200).
        /// </summary>
        private void btn_JGD_Z_Click(object sender, EventArgs e)
        {
            if (txt_JG_Z.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    // The acceleration comes from the unsigned text, so it is the same in both jog
                    // directions.
                    int acceleration = Convert.ToInt32(txt_JG_Z.Text) * 5;
                    DMC_1.command("JG,,-" + txt_JG_Z.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                    DMC_1.command("AC,," + acceleration, "\r", ":", true);
                    DMC_1.command("DC,," + acceleration, "\r", ":", true);
                    DMC_1.command("BGC", "\r", ":", true);
                }
                catch (COMException ex)
                {
                    // Same handling as the positive jog: the COM message replaces the error text
                    // and the remaining commands are skipped.
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("欄位必須為整數。");
                }
            }
        }
        #endregion

        #region ==== [ W Axis Jog Mode ] ====
        /// <summary>
        /// Same sequence as the Z jog, but with three commas and BGD. For 150 it sends JG,,,150,
        /// AC,,,750, DC,,,750 and BGD.
        /// </summary>
        private void btn_JGA_W_Click(object sender, EventArgs e)
        {
            if (txt_JG_W.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    // The parse runs before any W command is built, so text that is not an integer
                    // sends nothing.
                    int acceleration = Convert.ToInt32(txt_JG_W.Text) * 5;
                    DMC_1.command("JG,,," + txt_JG_W.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                    DMC_1.command("AC,,," + acceleration, "\r", ":", true);
                    DMC_1.command("DC,,," + acceleration, "\r", ":", true);
                    DMC_1.command("BGD", "\r", ":", true);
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
        /// Negative W jog. For 150 it sends JG,,,-150, then AC,,,750, DC,,,750 and BGD.
        /// </summary>
        private void btn_JGD_W_Click(object sender, EventArgs e)
        {
            if (txt_JG_W.Text == "")
            {
                MessageBox.Show("欄位不能為空。");
            }
            else
            {
                try
                {
                    int acceleration = Convert.ToInt32(txt_JG_W.Text) * 5;
                    DMC_1.command("JG,,,-" + txt_JG_W.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                    DMC_1.command("AC,,," + acceleration, "\r", ":", true);
                    DMC_1.command("DC,,," + acceleration, "\r", ":", true);
                    DMC_1.command("BGD", "\r", ":", true);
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
        #endregion

        #region ==== [ X、Y、Z、W Motor Status ] ====
        /// <summary>
        /// Sends TSA to TSD in turn and maps bit 0x20 of each reply to that axis's check box. A
        /// clear bit marks the axis enabled. A set bit unchecks the box and disables the axis's jog
        /// buttons, Find and Loop radios, and group box. There is no try here, so a COM or parse
        /// error goes to the caller.
        /// </summary>
        private void MotorStatus()
        {
            // Only bit 0x20 of each reply is used below.
            int axis_a = Convert.ToInt32(DMC_1.command("TSA", "\r", ":", true));
            int axis_b = Convert.ToInt32(DMC_1.command("TSB", "\r", ":", true));
            int axis_c = Convert.ToInt32(DMC_1.command("TSC", "\r", ":", true));
            // All four replies are read before any control is touched, so a failure on any query
            // leaves every check box as it was.
            int axis_d = Convert.ToInt32(DMC_1.command("TSD", "\r", ":", true));
            #region ==== [ x axis ] ====
            // The masked value is either 0 or 32, so this tests for a clear bit. A reply of 0 or
            // 31 lands here, while 32 or 48 goes to the else branch.
            if (((axis_a & 0x20) >= 1) == false)
            {
                // Checking the box raises chk_X_CheckedChanged only if it was unchecked; that
                // handler then sends SHA and re-enables the X controls. An already checked box
                // sends nothing.
                chk_X.Checked = true;
            }
            else
            {
                // Unchecking raises chk_X_CheckedChanged when the state changes, which sends MOA
                // unless the X panel is red. The disabling below runs either way, so the controls
                // close even when no MOA went out.
                chk_X.Checked = false;
                btn_JGA_X.Enabled = false;
                btn_JGD_X.Enabled = false;
                rdo_Find_X.Enabled = false;
                rdo_Find_X.Checked = false;
                rdo_Loop_X.Enabled = false;
                rdo_Loop_X.Checked = false;
                gbx_X.Enabled = false;
            }
            #endregion

            #region ==== [ y axis ] ====
            // Same bit test on the TSB reply for the Y controls, whose CheckedChanged handler
            // sends SHB or MOB.
            if (((axis_b & 0x20) >= 1) == false)
            {
                chk_Y.Checked = true;
            }
            else
            {
                chk_Y.Checked = false;
                btn_JGA_Y.Enabled = false;
                btn_JGD_Y.Enabled = false;
                rdo_Find_Y.Enabled = false;
                rdo_Find_Y.Checked = false;
                rdo_Loop_Y.Enabled = false;
                rdo_Loop_Y.Checked = false;
                gbx_Y.Enabled = false;
            }
            #endregion

            #region ==== [ z axis ] ====
            // Same bit test on the TSC reply for the Z controls, whose CheckedChanged handler
            // sends SHC or MOC.
            if (((axis_c & 0x20) >= 1) == false)
            {
                chk_Z.Checked = true;
            }
            else
            {
                chk_Z.Checked = false;
                btn_JGA_Z.Enabled = false;
                btn_JGD_Z.Enabled = false;
                rdo_Find_Z.Enabled = false;
                rdo_Find_Z.Checked = false;
                rdo_Loop_Z.Enabled = false;
                rdo_Loop_Z.Checked = false;
                gbx_Z.Enabled = false;
            }
            #endregion

            #region ==== [ w axis ] ====
            // Same bit test on the TSD reply for the W controls, whose CheckedChanged handler
            // sends SHD or MOD.
            if (((axis_d & 0x20) >= 1) == false)
            {
                chk_W.Checked = true;
            }
            else
            {
                chk_W.Checked = false;
                btn_JGA_W.Enabled = false;
                btn_JGD_W.Enabled = false;
                rdo_Find_W.Enabled = false;
                rdo_Find_W.Checked = false;
                rdo_Loop_W.Enabled = false;
                rdo_Loop_W.Checked = false;
                gbx_W.Enabled = false;
            }
            #endregion
        }
        #endregion

        #region ==== [ Actuator Enabling ] ====
        /// <summary>
        /// Acts only when the X status panel is red. With any other colour, the uncheck already
        /// handled in CheckedChanged stands.
        /// </summary>
        private void chk_X_Click(object sender, EventArgs e)
        {
            try
            {
                // By the time Click runs, the check box has already toggled and CheckedChanged has
                // already run, sending no MO while the panel is red. Setting it back to checked
                // raises CheckedChanged again, and that sends SH for this axis.
                if (pnl_MotionStatus_X.BackColor == Color.Red)
                {
                    chk_X.Checked = true;
                    // The message appears after the re-check, so SHA has already been sent by the
                    // time the operator sees it.
                    MessageBox.Show("馬達運行中!!");
                }
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        /// <summary>
        /// Y counterpart of chk_X_Click; a red Y panel restores the check and resends SHB through
        /// CheckedChanged.
        /// </summary>
        private void chk_Y_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnl_MotionStatus_Y.BackColor == Color.Red)
                {
                    chk_Y.Checked = true;
                    MessageBox.Show("馬達運行中!!");
                }
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        /// <summary>
        /// Z counterpart of chk_X_Click; a red Z panel restores the check and resends SHC through
        /// CheckedChanged.
        /// </summary>
        private void chk_Z_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnl_MotionStatus_Z.BackColor == Color.Red)
                {
                    chk_Z.Checked = true;
                    MessageBox.Show("馬達運行中!!");
                }
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        /// <summary>
        /// W counterpart of chk_X_Click; a red W panel restores the check and resends SHD through
        /// CheckedChanged.
        /// </summary>
        private void chk_W_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnl_MotionStatus_W.BackColor == Color.Red)
                {
                    chk_W.Checked = true;
                    MessageBox.Show("馬達運行中!!");
                }
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        /// <summary>
        /// Checked sends SHA and opens the X jog buttons, radios and group box, but leaves both
        /// radios unchecked. Unchecked sends MOA and closes them only while the panel is not red.
        /// Otherwise nothing is sent or changed here, and chk_X_Click then restores the check.
        /// </summary>
        private void chk_X_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_X.Checked == true)
                {
                    // If SHA throws, the catch skips the enabling below, so the X controls keep
                    // their previous state.
                    DMC_1.command("SHA", "\r", ":", true);
                    btn_JGA_X.Enabled = true;
                    btn_JGD_X.Enabled = true;
                    rdo_Find_X.Enabled = true;
                    rdo_Loop_X.Enabled = true;
                    gbx_X.Enabled = true;
                }
                else if (pnl_MotionStatus_X.BackColor != Color.Red)
                {
                    DMC_1.command("MOA", "\r", ":", true);
                    btn_JGA_X.Enabled = false;
                    btn_JGD_X.Enabled = false;
                    rdo_Find_X.Enabled = false;
                    // The radios are cleared as well as disabled, so a later edge or index search
                    // cannot pick X until it is re-enabled and re-selected.
                    rdo_Find_X.Checked = false;
                    rdo_Loop_X.Enabled = false;
                    rdo_Loop_X.Checked = false;
                    gbx_X.Enabled = false;
                }
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        /// <summary>
        /// Y version of the enable logic: SHB when checked, MOB and closing the Y controls when
        /// unchecked with a panel that is not red.
        /// </summary>
        private void chk_Y_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_Y.Checked == true)
                {
                    DMC_1.command("SHB", "\r", ":", true);
                    btn_JGA_Y.Enabled = true;
                    btn_JGD_Y.Enabled = true;
                    rdo_Find_Y.Enabled = true;
                    rdo_Loop_Y.Enabled = true;
                    gbx_Y.Enabled = true;
                }
                else if (pnl_MotionStatus_Y.BackColor != Color.Red)
                {
                    DMC_1.command("MOB", "\r", ":", true);
                    btn_JGA_Y.Enabled = false;
                    btn_JGD_Y.Enabled = false;
                    rdo_Find_Y.Enabled = false;
                    rdo_Find_Y.Checked = false;
                    rdo_Loop_Y.Enabled = false;
                    rdo_Loop_Y.Checked = false;
                    gbx_Y.Enabled = false;
                }
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        /// <summary>
        /// Z version of the enable logic: SHC when checked, MOC and closing the Z controls when
        /// unchecked with a panel that is not red.
        /// </summary>
        private void chk_Z_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_Z.Checked == true)
                {
                    DMC_1.command("SHC", "\r", ":", true);
                    btn_JGA_Z.Enabled = true;
                    btn_JGD_Z.Enabled = true;
                    rdo_Find_Z.Enabled = true;
                    rdo_Loop_Z.Enabled = true;
                    gbx_Z.Enabled = true;
                }
                else if (pnl_MotionStatus_Z.BackColor != Color.Red)
                {
                    DMC_1.command("MOC", "\r", ":", true);
                    btn_JGA_Z.Enabled = false;
                    btn_JGD_Z.Enabled = false;
                    rdo_Find_Z.Enabled = false;
                    rdo_Find_Z.Checked = false;
                    rdo_Loop_Z.Enabled = false;
                    rdo_Loop_Z.Checked = false;
                    gbx_Z.Enabled = false;
                }
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }

        /// <summary>
        /// W version of the enable logic: SHD when checked, MOD and closing the W controls when
        /// unchecked with a panel that is not red.
        /// </summary>
        private void chk_W_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_W.Checked == true)
                {
                    DMC_1.command("SHD", "\r", ":", true);
                    btn_JGA_W.Enabled = true;
                    btn_JGD_W.Enabled = true;
                    rdo_Find_W.Enabled = true;
                    rdo_Loop_W.Enabled = true;
                    gbx_W.Enabled = true;
                }
                else if (pnl_MotionStatus_W.BackColor != Color.Red)
                {
                    DMC_1.command("MOD", "\r", ":", true);
                    btn_JGA_W.Enabled = false;
                    btn_JGD_W.Enabled = false;
                    rdo_Find_W.Enabled = false;
                    rdo_Find_W.Checked = false;
                    rdo_Loop_W.Enabled = false;
                    rdo_Loop_W.Checked = false;
                    gbx_W.Enabled = false;
                }
            }
            catch (COMException ex)
            {
                txt_ErrorCode.Text = ex.Message.Trim();
            }
        }
        #endregion

        #region ==== [ Find Edge ] ====
        /// <summary>
        /// Starts an edge search on the axis whose Find radio is checked, testing X, Y, Z and W in
        /// that order, so the first checked one wins. The speed text is sent as typed, without
        /// parsing; only the empty check stands before it.
        /// </summary>
        private void btn_FEA_Click(object sender, EventArgs e)
        {
            if (txt_FE_SP.Text == "")
            {
                MessageBox.Show("欄位不能為空。"); //VS2013要注意英文字母大小寫
            }
            else
            {
                try
                {
                    // CN,1 is the only difference from btn_FED_Click. It goes out before the axis
                    // is chosen, so it is sent even when no radio is checked.
                    DMC_1.command("CN,1", "\r", ":", true);

                    if (rdo_Find_X.Checked == true)
                    {
                        // No comma selects X, so 500 gives JG500 followed by FEA and BGA.
                        DMC_1.command("JG" + txt_FE_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FEA", "\r", ":", true);
                        DMC_1.command("BGA", "\r", ":", true);
                    }
                    else if (rdo_Find_Y.Checked == true)
                    {
                        // One comma selects Y, so 500 gives JG,500, then FEB and BGB.
                        DMC_1.command("JG," + txt_FE_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FEB", "\r", ":", true);
                        DMC_1.command("BGB", "\r", ":", true);
                    }
                    else if (rdo_Find_Z.Checked == true)
                    {
                        DMC_1.command("JG,," + txt_FE_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FEC", "\r", ":", true);
                        DMC_1.command("BGC", "\r", ":", true);
                    }
                    else if (rdo_Find_W.Checked == true)
                    {
                        DMC_1.command("JG,,," + txt_FE_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FED", "\r", ":", true);
                        DMC_1.command("BGD", "\r", ":", true);
                    }
                    else
                    {
                        // Reached with no Find radio checked; by then CN,1 has already been sent,
                        // but no JG or search command has.
                        MessageBox.Show("請選擇一軸");
                    }
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
            }
        }

        /// <summary>
        /// Same as btn_FEA_Click except that CN,-1 goes out first. The jog speed keeps whatever
        /// sign the operator typed.
        /// </summary>
        private void btn_FED_Click(object sender, EventArgs e)
        {
            if (txt_FE_SP.Text == "")
            {
                MessageBox.Show("欄位不能為空。"); //VS2013要注意英文字母大小寫
            }
            else
            {
                try
                {
                    DMC_1.command("CN,-1", "\r", ":", true);

                    if (rdo_Find_X.Checked == true)
                    {
                        DMC_1.command("JG" + txt_FE_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FEA", "\r", ":", true);
                        DMC_1.command("BGA", "\r", ":", true);
                    }
                    else if (rdo_Find_Y.Checked == true)
                    {
                        DMC_1.command("JG," + txt_FE_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FEB", "\r", ":", true);
                        DMC_1.command("BGB", "\r", ":", true);
                    }
                    else if (rdo_Find_Z.Checked == true)
                    {
                        DMC_1.command("JG,," + txt_FE_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FEC", "\r", ":", true);
                        DMC_1.command("BGC", "\r", ":", true);
                    }
                    else if (rdo_Find_W.Checked == true)
                    {
                        DMC_1.command("JG,,," + txt_FE_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FED", "\r", ":", true);
                        DMC_1.command("BGD", "\r", ":", true);
                    }
                    else
                    {
                        // As in the positive edge search, CN,-1 has already gone out when this
                        // message appears.
                        MessageBox.Show("請選擇一軸");
                    }
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
            }
        }
        #endregion

        #region ==== [ Find Index ] ====
        /// <summary>
        /// Starts an index search on the first checked Find axis, with the speed taken as typed.
        /// Unlike the edge search, no CN command is sent.
        /// </summary>
        private void btn_FIA_Click(object sender, EventArgs e)
        {
            if (txt_FI_SP.Text == "")
            {
                MessageBox.Show("欄位不能為空。"); //VS2013要注意英文字母大小寫
            }
            else
            {
                try
                {
                    if (rdo_Find_X.Checked == true)
                    {
                        // No comma selects X, so 300 gives JG300, then FIA and BGA.
                        DMC_1.command("JG" + txt_FI_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FIA", "\r", ":", true);
                        DMC_1.command("BGA", "\r", ":", true);
                    }
                    else if (rdo_Find_Y.Checked == true)
                    {
                        DMC_1.command("JG," + txt_FI_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FIB", "\r", ":", true);
                        DMC_1.command("BGB", "\r", ":", true);
                    }
                    else if (rdo_Find_Z.Checked == true)
                    {
                        DMC_1.command("JG,," + txt_FI_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FIC", "\r", ":", true);
                        DMC_1.command("BGC", "\r", ":", true);
                    }
                    else if (rdo_Find_W.Checked == true)
                    {
                        DMC_1.command("JG,,," + txt_FI_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FID", "\r", ":", true);
                        DMC_1.command("BGD", "\r", ":", true);
                    }
                    else
                    {
                        // With no Find radio checked, nothing at all is sent by this handler.
                        MessageBox.Show("請選擇一軸");
                    }
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
            }
        }

        /// <summary>
        /// Negative index search: a minus goes between the comma prefix and the text, so 300 on Y
        /// gives JG,-300, then FIB and BGB.
        /// </summary>
        private void btn_FID_Click(object sender, EventArgs e)
        {
            if (txt_FI_SP.Text == "")
            {
                MessageBox.Show("欄位不能為空。"); //VS2013要注意英文字母大小寫
            }
            else
            {
                try
                {

                    if (rdo_Find_X.Checked == true)
                    {
                        // For X the minus follows JG directly, so 300 gives JG-300.
                        DMC_1.command("JG-" + txt_FI_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FIA", "\r", ":", true);
                        DMC_1.command("BGA", "\r", ":", true);
                    }
                    else if (rdo_Find_Y.Checked == true)
                    {
                        DMC_1.command("JG,-" + txt_FI_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FIB", "\r", ":", true);
                        DMC_1.command("BGB", "\r", ":", true);
                    }
                    else if (rdo_Find_Z.Checked == true)
                    {
                        DMC_1.command("JG,,-" + txt_FI_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FIC", "\r", ":", true);
                        DMC_1.command("BGC", "\r", ":", true);
                    }
                    else if (rdo_Find_W.Checked == true)
                    {
                        // Three commas select W, so 300 gives JG,,,-300, then FID and BGD.
                        DMC_1.command("JG,,,-" + txt_FI_SP.Text, "\r", ":", true); //一定要有\r，後方":"為EOF符
                        DMC_1.command("FID", "\r", ":", true);
                        DMC_1.command("BGD", "\r", ":", true);
                    }
                    else
                    {
                        MessageBox.Show("請選擇一軸");
                    }
                }
                catch (COMException ex)
                {
                    txt_ErrorCode.Text = ex.Message.Trim();
                }
            }
        }
        #endregion
    }
}
