/*
 * Checks single rules that the features rest on. These cover the text of stop codes, polling
 * mirroring motor state, how the relative loop program is built for each axis, and inputs the form
 * refuses with a message. Most tests follow the Driver pattern: act on the form, then read the
 * controller's replies to confirm what was or was not sent.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MelmeLix.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the features rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Listed codes give their text. Unlisted ones such as 5 and 40, and -1, give an empty
        /// string.
        /// </summary>
        [Theory]
        [InlineData(4, "Decelerating or stopped by Stop Command (ST)")]
        [InlineData(10, "Stopped after homing (HM) or Find Index (FI)")]
        [InlineData(5, "")]
        [InlineData(40, "")]
        [InlineData(-1, "")]
        public void StopCode_gives_the_text_of_a_listed_code_and_empty_otherwise(int code, string text)
        {
            string result;
            Reference.StopCode(code, out result);
            Assert.Equal(text, result);
        }

        [Fact]
        public void Polling_makes_the_motor_check_box_and_axis_controls_follow_the_controller()
        {
            using (Driver driver = Driver.Open())
            {
                // Motor B is switched at the controller directly, so only polling can update
                // chk_Y, gbx_Y and txt_MotorStatus_Y. MOB then reverses all three, and the status
                // box turns LawnGreen.
                driver.Ask("SHB");
                driver.Until(() => driver.Get<CheckBox>("chk_Y").Checked && driver.Get<GroupBox>("gbx_Y").Enabled
                    && driver.Get<TextBox>("txt_MotorStatus_Y").Text == "On");
                driver.Ask("MOB");
                driver.Until(() => !driver.Get<CheckBox>("chk_Y").Checked && !driver.Get<GroupBox>("gbx_Y").Enabled
                    && driver.Get<TextBox>("txt_MotorStatus_Y").BackColor == Color.LawnGreen);
            }
        }

        [Fact]
        public void Relative_loop_returns_with_the_opposite_sign_on_the_chosen_axis()
        {
            using (Driver driver = Driver.Open("SH"))
            {
                foreach (string field in new[] { "txt_Loop_PR", "txt_Loop_PA1", "txt_Loop_PA2", "txt_Loop_SP", "txt_Loop_AC", "txt_Loop_DC", "txt_waittime" })
                    driver.Set(field, "10");
                // 700 overrides the 10 set above for the PR box. num_LoopCount is left untouched,
                // which the listing shows as M=0.
                driver.Set("txt_Loop_PR", "700");
                driver.Click("rdo_Loop_PR");
                // Axis i takes the i-th argument slot, so its value follows i commas; for example,
                // axis C writes PR,,-700.
                string[] commas = { "", ",", ",,", ",,," };
                for (int i = 0; i < 4; i++)
                {
                    driver.Click("rdo_Loop_" + "XYZW"[i]);
                    // With Reverse, the first move is -700 and the return +700. With Forward the
                    // signs swap, so each pass brings the axis back to where it started.
                    driver.Click("rdo_LoopReverse_PR");
                    driver.Click("btn_LoopForward");
                    string c = commas[i], letter = "ABCD"[i].ToString();
                    Assert.Equal("#Program_PR;\r\nM=0;\r\n#LOOP;\r\nPR" + c + "-700;\r\nSP" + c + "10;\r\nAC" + c + "10;\r\nDC" + c + "10;\r\n"
                        + "BG" + letter + ";\r\nAM" + letter + ";\r\nWT10;\r\nPR" + c + "700;\r\nBG" + letter + ";\r\nAM" + letter + ";\r\nWT10;\r\n"
                        + "M=M-1;\r\nJP#LOOP,M>0;\r\nEN;\r\n", driver.Controller.programUpload());
                    driver.Click("rdo_LoopForward_PR");
                    driver.Click("btn_LoopForward");
                    Assert.Contains("PR" + c + "700;\r\nSP", driver.Controller.programUpload());
                    Assert.Contains("WT10;\r\nPR" + c + "-700;\r\nBG", driver.Controller.programUpload());
                }
            }
        }

        [Fact]
        public void Start_is_refused_while_the_axis_moves()
        {
            using (Driver driver = Driver.Open("SHA", "JG5000", "BGA"))
            {
                foreach (string field in new[] { "txt_PRPA_X", "txt_SP_X", "txt_AC_X", "txt_DC_X" })
                    driver.Set(field, "1000");
                // Start is clicked only once polling shows X moving. The refusal leaves the jog
                // running, so the position keeps growing past 2000 and bit 0x80 stays set.
                driver.Until(() => driver.Get<Panel>("pnl_MotionStatus_X").BackColor == Color.Red);
                Assert.Equal(new[] { "馬達運行中，請等待或停止後在進行下一次動作。" }, driver.Dialogs(() => driver.Click("btn_Start_X")));
                driver.Until(() => int.Parse(driver.Ask("RPA")) > 2000);
                Assert.Equal(0x80, int.Parse(driver.Ask("TSA")) & 0x80);
            }
        }

        [Fact]
        public void Empty_fields_and_missing_axis_choices_only_show_a_message()
        {
            using (Driver driver = Driver.Open("SH"))
            {
                // Only Z's PRPA box is filled, so Start still meets an empty field, as do the jog
                // and loop buttons. With a find speed but no rdo_Find axis chosen, the find button
                // asks for an axis. SCC and RPC staying 0 show nothing reached axis C.
                driver.Set("txt_PRPA_Z", "100");
                Assert.Equal(new[] { "欄位不能為空。" }, driver.Dialogs(() => driver.Click("btn_Start_Z")));
                Assert.Equal(new[] { "欄位不能為空。" }, driver.Dialogs(() => driver.Click("btn_JGA_W")));
                Assert.Equal(new[] { "欄位不能為空。" }, driver.Dialogs(() => driver.Click("btn_LoopForward")));
                driver.Set("txt_FE_SP", "100");
                Assert.Equal(new[] { "請選擇一軸" }, driver.Dialogs(() => driver.Click("btn_FEA")));
                Assert.Equal("0", driver.Ask("SCC"));
                Assert.Equal("0", driver.Ask("RPC"));
            }
        }

        [Fact]
        public void Controller_errors_are_shown_in_the_error_box()
        {
            using (Driver driver = Driver.Open("SHD"))
            {
                foreach (string field in new[] { "txt_PRPA_W", "txt_AC_W", "txt_DC_W" })
                    driver.Set(field, "500");
                // The non-numeric speed goes to the controller as typed, so its own error text
                // appears in the box. RPD stays 0 because the move never began.
                driver.Set("txt_SP_W", "abc");
                driver.Click("btn_Start_W");
                Assert.Equal("Invalid argument: SP,,,abc", driver.Get<TextBox>("txt_ErrorCode").Text);
                Assert.Equal("0", driver.Ask("RPD"));
            }
        }
    }
}
