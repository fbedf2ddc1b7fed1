/*
 * Drives Form1 end to end. Each test opens a Driver with controller commands that set a starting
 * state, then works the form's controls by name and checks both the form and the controller's
 * replies to Ask. Form updates made by the polling thread arrive later than the click, so those
 * checks wait with Until. Results of a command the click itself sends are asserted at once.
 * Dialogs, as used here, runs an action and returns the message texts it raised, answering with a
 * given result or file path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace MelmeLix.Tests
{
    /// <summary>
    /// One test for each feature of the program, through Form1's own controls against the controller
    /// stand-in. Axis i of the form (X, Y, Z, W) is controller axis "ABCD"[i].
    /// </summary>
    public class FeatureTests
    {
        /// <summary>
        /// Indexed in step with Letters: Axes[i] names the form's controls and Letters[i] the
        /// controller axis in commands such as "RP" + Letters[i].
        /// </summary>
        private const string Axes = "XYZW";
        private const string Letters = "ABCD";

        [Fact]
        public void Start_connects_reads_the_motors_and_polls_the_positions()
        {
            // SHB turns motor B on, while DPA and DEC preset values on two other axes. The checks
            // below therefore find Y on, X still off, and the presets in txt_RPX and txt_TPZ.
            using (Driver driver = Driver.Open("SHB", "DPA=1234", "DEC=-56"))
            {
                // The title carries the controller's connection text, which shows the connect step
                // ran during start-up.
                Assert.Equal("MelmeLix [ver 1.0.0] " + driver.Controller.connection(), driver.Form.Text);
                Assert.True(driver.Get<CheckBox>("chk_Y").Checked);
                Assert.False(driver.Get<GroupBox>("gbx_X").Enabled);
                // Positions reach the form only through polling, so this waits instead of
                // asserting. By then txt_TPZ is expected to be filled as well.
                driver.Until(() => driver.Get<TextBox>("txt_RPX").Text == "1234");
                Assert.Equal("-56", driver.Get<TextBox>("txt_TPZ").Text);
            }
        }

        [Fact]
        public void Offline_stops_polling_and_commands_fail_until_connect()
        {
            using (Driver driver = Driver.Open())
            {
                // Taken before going offline so that the wait below checks the thread that was
                // running. After reconnecting, the field is read again for the new thread.
                Thread polling = driver.Get<Thread>("G_thStatusChk");
                driver.Get<ToolStripMenuItem>("mns_Offline").PerformClick();
                Assert.Equal("MelmeLix [ver 1.0.0]  離線", driver.Form.Text);
                driver.Until(() => !polling.IsAlive);
                // With no connection, a command button reports the error text in the error box
                // instead of reaching the controller.
                driver.Click("btn_Stop");
                Assert.Equal("Not connected", driver.Get<TextBox>("txt_ErrorCode").Text);

                driver.Get<ToolStripMenuItem>("mns_Connect").PerformClick();
                Assert.Equal("MelmeLix [ver 1.0.0] " + driver.Controller.connection(), driver.Form.Text);
                Assert.True(driver.Get<Thread>("G_thStatusChk").IsAlive);
            }
        }

        [Fact]
        public void Status_shows_motion_motor_lamps_and_stop_code()
        {
            // SHA, JG5000 and BGA leave axis X jogging while Y stays off.
            using (Driver driver = Driver.Open("SHA", "JG5000", "BGA"))
            {
                driver.Until(() => driver.Get<Label>("lab_MotionStatus_X").Text == "運轉中");
                Assert.Equal(Color.Red, driver.Get<Panel>("pnl_MotionStatus_X").BackColor);
                Assert.Equal("On", driver.Get<TextBox>("txt_MotorStatus_X").Text);
                Assert.Equal(Color.Red, driver.Get<TextBox>("txt_MotorStatus_X").BackColor);
                Assert.Equal("Off", driver.Get<TextBox>("txt_MotorStatus_Y").Text);
                Assert.Equal(Color.Transparent, driver.Get<OvalShape>("osp_Forward_X").FillColor);
                // A rising position shows the jog is really running, not just flagged by the lamp.
                driver.Until(() => int.Parse(driver.Get<TextBox>("txt_RPX").Text) > 0);

                // ST is sent straight to the controller, not through a button, so only polling can
                // bring the form to the stopped state. The stop code text is StopCode's entry for
                // 4.
                driver.Ask("ST");
                driver.Until(() => driver.Get<Label>("lab_MotionStatus_X").Text == "待機中");
                Assert.Equal(Color.LawnGreen, driver.Get<Panel>("pnl_MotionStatus_X").BackColor);
                driver.Until(() => driver.Get<TextBox>("txt_StopCode_X").Text == "Decelerating or stopped by Stop Command (ST)");
            }
        }

        [Fact]
        public void Motor_check_boxes_switch_the_motors_and_the_axis_controls()
        {
            using (Driver driver = Driver.Open())
            {
                // Each pass switches the axis motor on and then off again, so every axis ends the
                // loop in the state it started in.
                for (int i = 0; i < 4; i++)
                {
                    string axis = Axes[i].ToString(), ts = "TS" + Letters[i];
                    driver.Click("chk_" + axis);
                    // In the TS reply, bit 0x20 is clear after the box switches the motor on and
                    // set after it switches it off. The axis group and its buttons follow that
                    // state.
                    Assert.Equal(0, int.Parse(driver.Ask(ts)) & 0x20);
                    Assert.True(driver.Get<GroupBox>("gbx_" + axis).Enabled);
                    Assert.True(driver.Get<Button>("btn_JGA_" + axis).Enabled);
                    driver.Click("chk_" + axis);
                    Assert.Equal(0x20, int.Parse(driver.Ask(ts)) & 0x20);
                    Assert.False(driver.Get<GroupBox>("gbx_" + axis).Enabled);
                    Assert.False(driver.Get<RadioButton>("rdo_Find_" + axis).Enabled);
                }
            }
        }

        [Fact]
        public void Motor_stays_on_while_the_axis_moves()
        {
            using (Driver driver = Driver.Open("SHA", "JG5000", "BGA"))
            {
                // Waiting for both the red lamp and the ticked box makes sure polling has seen the
                // motion before the click.
                driver.Until(() => driver.Get<Panel>("pnl_MotionStatus_X").BackColor == Color.Red && driver.Get<CheckBox>("chk_X").Checked);
                // Unticking during motion shows one message and puts the tick back. TS & 0xA0 ==
                // 0x80 means the moving bit is set and the motor-off bit is clear.
                Assert.Equal(new[] { "馬達運行中!!" }, driver.Dialogs(() => driver.Click("chk_X")));
                Assert.True(driver.Get<CheckBox>("chk_X").Checked);
                Assert.Equal(0x80, int.Parse(driver.Ask("TSA")) & 0xA0);
                Assert.Equal("", driver.Get<TextBox>("txt_ErrorCode").Text);
            }
        }

        [Fact]
        public void Start_moves_each_axis_absolute_and_relative_in_both_directions()
        {
            using (Driver driver = Driver.Open("SH"))
            {
                // Worked path for one axis: 0 → 3000 (absolute 3000), → 2000 (relative, reverse
                // 1000), → 3000 (relative, forward 1000), → -1000 (absolute with reverse, which
                // negates the 1000 target).
                for (int i = 0; i < 4; i++)
                {
                    string axis = Axes[i].ToString();
                    driver.Set("txt_PRPA_" + axis, "3000");
                    driver.Set("txt_SP_" + axis, "200000");
                    driver.Set("txt_AC_" + axis, "100000");
                    driver.Set("txt_DC_" + axis, "100000");
                    MoveAndWait(driver, i, "3000");
                    // The mode radio is set before the direction radio, and the PRPA box keeps
                    // 1000 for the last three moves.
                    driver.Click("rdo_PR_" + axis);
                    driver.Click("rdo_Reverse_" + axis);
                    driver.Set("txt_PRPA_" + axis, "1000");
                    MoveAndWait(driver, i, "2000");
                    driver.Click("rdo_Forward_" + axis);
                    MoveAndWait(driver, i, "3000");
                    driver.Click("rdo_PA_" + axis);
                    driver.Click("rdo_Reverse_" + axis);
                    MoveAndWait(driver, i, "-1000");
                }
                Assert.Equal("", driver.Get<TextBox>("txt_ErrorCode").Text);
            }
        }

        /// <summary>
        /// Clicks Start and waits until the controller itself reports the target, then requires
        /// stop code 1. It then waits for the form's position box and lamp to catch up through
        /// polling. target is compared as text, so it must be written exactly as the controller
        /// formats it.
        /// </summary>
        private static void MoveAndWait(Driver driver, int i, string target)
        {
            string axis = Axes[i].ToString();
            driver.Click("btn_Start_" + axis);
            driver.Until(() => driver.Ask("RP" + Letters[i]) == target);
            Assert.Equal("1", driver.Ask("SC" + Letters[i]));
            driver.Until(() => driver.Get<TextBox>("txt_RP" + axis).Text == target
                && driver.Get<Panel>("pnl_MotionStatus_" + axis).BackColor == Color.LawnGreen);
        }

        [Fact]
        public void Jog_runs_each_axis_forward_and_reverse()
        {
            using (Driver driver = Driver.Open("SH"))
            {
                for (int i = 0; i < 4; i++)
                {
                    string axis = Axes[i].ToString(), rp = "RP" + Letters[i];
                    // 1.5 is not an integer, so both jog buttons must refuse it with one message
                    // each. Bit 0x80 of TS stays clear, meaning the axis never started.
                    driver.Set("txt_JG_" + axis, "1.5");
                    foreach (string button in new[] { "btn_JGA_", "btn_JGD_" })
                        Assert.Equal(new[] { "欄位必須為整數。" }, driver.Dialogs(() => driver.Click(button + axis)));
                    Assert.Equal(0, int.Parse(driver.Ask("TS" + Letters[i])) & 0x80);
                    driver.Set("txt_JG_" + axis, "20000");
                    driver.Click("btn_JGA_" + axis);
                    // The forward jog must carry the position above 100. ST ends it before the
                    // reverse jog, which must then pass below -100.
                    driver.Until(() => int.Parse(driver.Ask(rp)) > 100);
                    driver.Ask("ST");
                    driver.Click("btn_JGD_" + axis);
                    driver.Until(() => int.Parse(driver.Ask(rp)) < -100);
                    // Bit 0x80 is still set here because the reverse jog is running. The ST after
                    // it leaves the axis stopped for the next pass.
                    Assert.Equal(0x80, int.Parse(driver.Ask("TS" + Letters[i])) & 0x80);
                    driver.Ask("ST");
                }
            }
        }

        [Fact]
        public void Stop_and_abort_end_the_motion_with_their_stop_codes()
        {
            // JG1000 sets a jog on A so that each BGA below restarts motion before a stop button
            // is tried.
            using (Driver driver = Driver.Open("SHA", "JG1000"))
            {
                // Each pair holds a button and the stop code SCA must report after it. The loop
                // stop button expects the same code as btn_Stop.
                foreach (string[] stop in new[] { new[] { "btn_Stop", "4" }, new[] { "btn_AB", "7" }, new[] { "btn_Loop_ST", "4" } })
                {
                    driver.Ask("BGA");
                    driver.Click(stop[0]);
                    // Checked right after the click with no Until, so the stop has to have ended
                    // motion by the time Click returns.
                    Assert.Equal(0, int.Parse(driver.Ask("TSA")) & 0x80);
                    Assert.Equal(stop[1], driver.Ask("SCA"));
                }
            }
        }

        [Fact]
        public void Find_edge_and_index_run_on_the_chosen_axis()
        {
            using (Driver driver = Driver.Open("SH"))
            {
                // The find edge and find index speeds are shared. The axis they act on comes from
                // the rdo_Find radio chosen in the loop.
                driver.Set("txt_FE_SP", "500");
                driver.Set("txt_FI_SP", "500");
                for (int i = 0; i < 4; i++)
                {
                    driver.Click("rdo_Find_" + Axes[i]);
                    foreach (string[] find in new[] { new[] { "btn_FEA", "9" }, new[] { "btn_FED", "9" }, new[] { "btn_FIA", "10" }, new[] { "btn_FID", "10" } })
                    {
                        // ST first, so each find starts from a stopped axis. The expected stop
                        // code is read right after the click.
                        driver.Ask("ST");
                        driver.Click(find[0]);
                        Assert.Equal(find[1], driver.Ask("SC" + Letters[i]));
                    }
                }
                Assert.Equal("", driver.Get<TextBox>("txt_ErrorCode").Text);
            }
        }

        [Fact]
        public void Zero_clears_both_positions_of_each_axis()
        {
            // Each axis gets distinct nonzero DP and DE values, so a 0 on RP and TP can only come
            // from that axis's own zero button.
            using (Driver driver = Driver.Open("DPA=5", "DEA=6", "DPB=7", "DEB=8", "DPC=9", "DEC=10", "DPD=11", "DED=12"))
            {
                for (int i = 0; i < 4; i++)
                {
                    driver.Click("btn_DP0_" + Axes[i]);
                    Assert.Equal("0", driver.Ask("RP" + Letters[i]));
                    Assert.Equal("0", driver.Ask("TP" + Letters[i]));
                }
            }
        }

        [Fact]
        public void Loop_downloads_and_runs_the_repeat_program()
        {
            using (Driver driver = Driver.Open("SHA"))
            {
                // X (controller A) runs the loop. The listing below shows each box's value in the
                // program: PA1, SP, AC, DC, the BGA/AMA pair, then WT50 between the two moves.
                driver.Click("rdo_Loop_X");
                foreach (string[] field in new[] { new[] { "txt_Loop_PR", "100" }, new[] { "txt_Loop_PA1", "1000" }, new[] { "txt_Loop_PA2", "2000" },
                    new[] { "txt_Loop_SP", "300" }, new[] { "txt_Loop_AC", "400" }, new[] { "txt_Loop_DC", "500" }, new[] { "txt_waittime", "50" } })
                    driver.Set(field[0], field[1]);
                // This count becomes M=3 in the downloaded program.
                driver.Get<NumericUpDown>("num_LoopCount").Value = 3;
                // Reversing PA2 writes its target as PA-2000 while PA1 stays positive. The loop
                // program ends by decrementing M and jumping back while M>0, and uses \r\n line
                // ends.
                driver.Click("rdo_LoopReverse_PA2");
                driver.Click("btn_LoopForward");
                Assert.Equal("#Program_PA;\r\nM=3;\r\n#LOOP;\r\nPA1000;\r\nSP300;\r\nAC400;\r\nDC500;\r\nBGA;\r\nAMA;\r\nWT50;\r\n"
                    + "PA-2000;\r\nBGA;\r\nAMA;\r\nWT50;\r\nM=M-1;\r\nJP#LOOP,M>0;\r\nEN;\r\n", driver.Controller.programUpload());
                Assert.Equal("", driver.Get<TextBox>("txt_ErrorCode").Text);

                // Switching between relative and absolute loop modes toggles the single PR panel
                // against the two PA panels.
                driver.Click("rdo_Loop_PR");
                Assert.True(driver.Get<Panel>("pnl_Loop_PR").Visible);
                Assert.False(driver.Get<Panel>("pnl_Loop_PA1").Visible || driver.Get<Panel>("pnl_Loop_PA2").Visible);
                driver.Click("rdo_Loop_PA");
                Assert.False(driver.Get<Panel>("pnl_Loop_PR").Visible);
                Assert.True(driver.Get<Panel>("pnl_Loop_PA1").Visible && driver.Get<Panel>("pnl_Loop_PA2").Visible);
            }
        }

        [Fact]
        public void Program_editor_downloads_uploads_runs_clears_saves_and_loads()
        {
            // A unique temporary file, deleted once the form is disposed.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (Driver driver = Driver.Open())
            {
                RichTextBox editor = driver.Get<RichTextBox>("rtx_Program");
                // The editor text uses bare \n line ends and comes back through download and
                // upload unchanged. Only the saved file gets \r\n, which is why that comparison
                // replaces it.
                editor.Text = "#A\nPR1000\nBGA\nEN\n";
                driver.Click("btn_DL");
                Assert.Equal("#A\nPR1000\nBGA\nEN\n", driver.Controller.programUpload());
                driver.Click("btn_XQ");
                Assert.Equal("", driver.Get<TextBox>("txt_ErrorCode").Text);
                driver.Click("btn_txtPro_Clear");
                Assert.Equal("", editor.Text);
                // Uploading after Clear shows the text really comes back from the controller
                // rather than staying in the editor.
                driver.Click("btn_UL");
                Assert.Equal("#A\nPR1000\nBGA\nEN\n", editor.Text);

                // The path is handed to the save and open file dialogs, so this round trip goes
                // through the file instead of the controller.
                driver.Dialogs(() => driver.Click("btn_SaveProgram"), path: path);
                Assert.Equal("#A\nPR1000\nBGA\nEN\n", File.ReadAllText(path).Replace("\r\n", "\n"));
                driver.Click("btn_txtPro_Clear");
                driver.Dialogs(() => driver.Click("btn_LoadProgram"), path: path);
                Assert.Equal("#A\nPR1000\nBGA\nEN\n", editor.Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void Outputs_follow_their_check_boxes_and_inputs_light_from_TI()
        {
            using (Driver driver = Driver.Open())
            {
                // Output 3 maps to 4 in MG_OP, that is 1 << (3 - 1). Its own lamp lights at once,
                // but the matching input lamp lights only after polling reads TI.
                driver.Click("chk_OP3");
                Assert.Equal("4", driver.Ask("MG_OP"));
                Assert.Equal(Color.Yellow, driver.Get<OvalShape>("osp_OP3").FillColor);
                driver.Until(() => driver.Get<OvalShape>("osp_TI3").FillColor == Color.Yellow);
                // An input that was never set stays unlit.
                Assert.Equal(Color.Transparent, driver.Get<OvalShape>("osp_TI4").FillColor);

                // SB8 sets output 8 behind the form's back, so polling must tick chk_OP8 and light
                // TI8. After OP3 is unticked, only 128 (1 << 7) remains.
                driver.Ask("SB8");
                driver.Until(() => driver.Get<CheckBox>("chk_OP8").Checked && driver.Get<OvalShape>("osp_TI8").FillColor == Color.Yellow);
                driver.Click("chk_OP3");
                Assert.Equal("128", driver.Ask("MG_OP"));
                Assert.Equal(Color.Transparent, driver.Get<OvalShape>("osp_OP3").FillColor);
            }
        }

        [Fact]
        public void Command_line_sends_on_enter_and_shows_the_reply()
        {
            // DPB=77 gives RPB a known reply.
            using (Driver driver = Driver.Open("DPB=77"))
            {
                TextBox command = driver.Get<TextBox>("txt_Command");
                command.Text = "RPB";
                // Raise calls the protected key handler, so the form's KeyDown code runs as if the
                // key were pressed. A key other than Return must leave the text alone.
                Raise(command, "OnKeyDown", new KeyEventArgs(Keys.A));
                Assert.Equal("RPB", command.Text);
                // On Return the reply is shown and the box is cleared. An unknown command instead
                // fills the error box and keeps the typed text.
                Raise(command, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("77", driver.Get<TextBox>("txt_CommandReply").Text);
                Assert.Equal("", command.Text);

                command.Text = "XYZ";
                Raise(command, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("Unknown command: XYZ", driver.Get<TextBox>("txt_ErrorCode").Text);
                Assert.Equal("XYZ", command.Text);
            }
        }

        [Fact]
        public void Settings_saved_from_one_form_load_into_another()
        {
            // A unique temporary INI file shared by both forms and deleted after both are
            // disposed.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            // Each box gets its own value 100 + i, so two boxes saved or loaded under each other's
            // key would show as a mismatch.
            string[] boxes = { "txt_PRPA_X", "txt_SP_Y", "txt_AC_Z", "txt_DC_W", "txt_JG_X", "txt_JG_W", "txt_FE_SP", "txt_FI_SP",
                "txt_Loop_PR", "txt_Loop_PA1", "txt_Loop_PA2", "txt_Loop_SP", "txt_Loop_AC", "txt_Loop_DC", "txt_waittime" };
            using (Driver saving = Driver.Open())
            {
                for (int i = 0; i < boxes.Length; i++)
                    saving.Set(boxes[i], (100 + i).ToString());
                saving.Get<NumericUpDown>("num_LoopCount").Value = 42;
                // Saving asks for confirmation, answered Yes, then reports success, which gives
                // two messages.
                Assert.Equal(new[] { "是否儲存設定檔案?", "存檔成功。" },
                    saving.Dialogs(() => saving.Get<ToolStripMenuItem>("mns_SaveSettings").PerformClick(), DialogResult.Yes, path));
            }
            // A fresh form, so loaded values can only come from the file, not from the first
            // form's state.
            using (Driver loading = Driver.Open())
            {
                Assert.Equal(new[] { "讀取設定檔成功。" },
                    loading.Dialogs(() => loading.Get<ToolStripMenuItem>("mns_LoadSettings").PerformClick(), path: path));
                for (int i = 0; i < boxes.Length; i++)
                    Assert.Equal((100 + i).ToString(), loading.Get<TextBox>(boxes[i]).Text);
                Assert.Equal(42, loading.Get<NumericUpDown>("num_LoopCount").Value);

                // A hand-written file whose loop-count value is not a number makes MyIniRead
                // return false instead of throwing.
                File.WriteAllText(path, "; 手寫\n[迴圈]\n迴圈數 = abc\n");
                Assert.False(loading.Form.MyIniRead(path));
            }
            File.Delete(path);
        }

        [Fact]
        public void Error_box_shows_a_controller_error_until_cleared()
        {
            using (Driver driver = Driver.Open())
            {
                // Running with no program downloaded leaves a controller error that stays in the
                // box until btn_ErrorCodeClear empties it.
                driver.Click("btn_XQ");
                Assert.Equal("No program to execute", driver.Get<TextBox>("txt_ErrorCode").Text);
                driver.Click("btn_ErrorCodeClear");
                Assert.Equal("", driver.Get<TextBox>("txt_ErrorCode").Text);
            }
        }

        [Fact]
        public void Numeric_boxes_take_digits_and_control_keys_only()
        {
            using (Driver driver = Driver.Open())
            {
                // Only the digit and backspace must get through. '-', 'a' and '.' must be marked
                // Handled, so the box rejects them.
                foreach (char key in "5\b-a.")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    Raise(driver.Get<TextBox>("txt_SP_Z"), "OnKeyPress", press);
                    Assert.Equal(!char.IsDigit(key) && key != '\b', press.Handled);
                }
            }
        }

        [Fact]
        public void About_opens_and_closing_asks_first_and_is_refused_while_moving()
        {
            // JG,,,3000 puts the jog speed in the fourth argument slot, which is axis D, so W
            // moves.
            using (Driver driver = Driver.Open("SHD", "JG,,,3000", "BGD"))
            {
                driver.Get<ToolStripMenuItem>("mns_About").PerformClick();
                // The About form is found by its name among the open forms and disposed so it does
                // not stay open past the test.
                Form about = Application.OpenForms["Frm_About"];
                Assert.Contains("MelmeLix", about.Text);
                about.Dispose();

                driver.Until(() => driver.Get<Panel>("pnl_MotionStatus_W").BackColor == Color.Red);
                // Closing while W moves shows one message and is refused. After ST, once polling
                // sees the stop, Exit asks first, and answering No keeps the form shown.
                Assert.Equal(new[] { "馬達運行中，請勿關閉程式。" }, driver.Dialogs(() => driver.Form.Close()));
                driver.Ask("ST");
                driver.Until(() => driver.Get<Panel>("pnl_MotionStatus_W").BackColor == Color.LawnGreen);
                Assert.Equal(new[] { "是否確定要關閉程式" },
                    driver.Dialogs(() => driver.Get<ToolStripMenuItem>("mns_Exit").PerformClick(), DialogResult.No));
                Assert.True(driver.Form.Visible);

                // Taken before the confirmed exit, so the wait can check that this polling thread
                // ends once the form is hidden.
                Thread polling = driver.Get<Thread>("G_thStatusChk");
                driver.Dialogs(() => driver.Get<ToolStripMenuItem>("mns_Exit").PerformClick(), DialogResult.Yes);
                Assert.False(driver.Form.Visible);
                driver.Until(() => !polling.IsAlive);
            }
        }

        /// <summary>
        /// Invokes a protected On... method by reflection, matched on the exact runtime type of e,
        /// so a test can raise a key event without a real keystroke. If no such method exists,
        /// GetMethod returns null and the call throws NullReferenceException.
        /// </summary>
        internal static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }
    }
}
