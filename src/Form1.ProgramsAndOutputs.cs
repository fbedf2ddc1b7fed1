/*
 * Builds and runs Galil controller programs from form inputs, and handles the program editor, the
 * connection menu and the eight digital outputs. The loop button reads the loop fields and the
 * chosen axis and mode, and assembles a DMC program text line by line. It downloads that text
 * through DMC_1 and then sends XQ to run it. The other handlers each send one or two commands
 * through the same DMC_1 object, or move program text between the editor, files and the
 * controller. Most controller calls catch COMException and write its trimmed message to
 * txt_ErrorCode, while any other exception is not caught here.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Galil;
using Microsoft.VisualBasic.PowerPacks;


namespace MelmeLix
{
	public partial class Form1
	{
		/// <summary>
		/// Builds a looping two-move program for one axis (X, Y, Z or W) and one mode (absolute PA
		/// or relative PR), downloads it and starts it with XQ. The four axis branches differ only
		/// in how many leading commas go before each value and in the axis letter of BG/AM: X
		/// writes no comma and uses A, Y writes one comma and uses B, Z two and C, W three and D.
		/// </summary>
		private void btn_LoopForward_Click(object sender, EventArgs e)
		{
			// Loop count from num_LoopCount, written into the program as the controller variable
			// M.
			int tempCount;
			// Program texts for the two modes; each branch starts from string.Empty and appends
			// one DMC statement per line, ending each with ";\r\n".
			string tempProgram_PA, tempProgram_PR;

			//欄位空白檢查
			if (txt_Loop_PR.Text == "" ||
			    txt_Loop_PA1.Text == "" ||
			    txt_Loop_PA2.Text == "" ||
			    txt_Loop_SP.Text == "" ||
			    txt_Loop_AC.Text == "" ||
			    txt_Loop_DC.Text == "" ||
			    txt_waittime.Text == "")
				MessageBox.Show("欄位不能為空。");
			else
			{
				// Only COMException from the download or XQ is caught; any other exception raised
				// while building or sending the program is not handled here.
				try
				{
					// With count 3, M takes the values 3, 2 and 1 at the jump test, so the loop
					// body runs three times. With count 0, M becomes -1 after the first pass and
					// the body still runs once.
					tempCount = Convert.ToInt32(num_LoopCount.Value);
					// Axis radio buttons are checked in the order X, Y, Z, W; if none is checked,
					// the user is asked to pick an axis.
					if (rdo_Loop_X.Checked)
					{
						// The panel colour is the only idle test: any colour other than LawnGreen
						// blocks the download and shows the "motor running" message instead.
						if (pnl_MotionStatus_X.BackColor == Color.LawnGreen)
						{
							// If neither the PA nor the PR radio button is checked, nothing is
							// downloaded or run and no message is shown.
							if (rdo_Loop_PA.Checked)
							{
								// PA program: move to the first absolute target, wait, move to the
								// second absolute target, wait, and repeat M times.
								tempProgram_PA = string.Empty;
								// The label line names the program; XQ with no argument is sent
								// later to start it.
								tempProgram_PA += "#Program_PA;\r\n";
								// The counter is set once before the #LOOP label, so the later
								// M=M-1 counts down across passes instead of being reset each
								// time.
								tempProgram_PA += string.Format("M={0};\r\n", tempCount);
								tempProgram_PA += "#LOOP;\r\n";
								// The sign is chosen by the forward/reverse buttons, so the text
								// box holds only the magnitude. If neither button is checked, no
								// PA line is written and the pass starts from the previous target.
								if (rdo_LoopForward_PA1.Checked)
									tempProgram_PA += string.Format("PA{0};\r\n", txt_Loop_PA1.Text);
								else if (rdo_LoopReverse_PA1.Checked)
									tempProgram_PA += string.Format("PA-{0};\r\n", txt_Loop_PA1.Text);
								// Speed, acceleration and deceleration are written after the
								// target and before BGA, so they apply to this move and, left
								// unchanged, to the second one.
								tempProgram_PA += string.Format("SP{0};\r\n", txt_Loop_SP.Text);
								tempProgram_PA += string.Format("AC{0};\r\n", txt_Loop_AC.Text);
								tempProgram_PA += string.Format("DC{0};\r\n", txt_Loop_DC.Text);
								// BGA starts axis A. AMA holds the program until that motion is
								// done, so the WT dwell only starts once the axis has stopped.
								tempProgram_PA += "BGA;\r\n";
								tempProgram_PA += "AMA;\r\n";
								// The dwell uses the same waittime field after both moves. Its
								// value carries no axis commas because WT is not an axis command.
								tempProgram_PA += string.Format("WT{0};\r\n", txt_waittime.Text);

								// PA1 and PA2 each have their own forward/reverse pair, so the two
								// absolute targets can have different signs.
								if (rdo_Loop_PA.Checked)
								{
									if (rdo_LoopForward_PA2.Checked)
										tempProgram_PA += string.Format("PA{0};\r\n", txt_Loop_PA2.Text);
									else if (rdo_LoopReverse_PA2.Checked)
										tempProgram_PA += string.Format("PA-{0};\r\n", txt_Loop_PA2.Text);
								}
								tempProgram_PA += "BGA;\r\n";
								tempProgram_PA += "AMA;\r\n";
								tempProgram_PA += string.Format("WT{0};\r\n", txt_waittime.Text);
								// Decrement then jump back while M is still above zero; EN ends
								// the program after the last pass.
								tempProgram_PA += "M=M-1;\r\n";
								tempProgram_PA += "JP#LOOP,M>0;\r\n";
								tempProgram_PA += "EN;\r\n";
								// The built program is downloaded first, and XQ then runs it from
								// the start. Any program already on the controller is replaced by
								// this one.
								DMC_1.programDownload(tempProgram_PA);
								DMC_1.command("XQ", "\r", ":");
							}
							else if (rdo_Loop_PR.Checked)
							{
								// PR program: one relative move and then the same distance with
								// the opposite sign, so each pass ends where it began. For
								// example, forward with 1000 gives PR1000 and then PR-1000.
								tempProgram_PR = string.Empty;
								tempProgram_PR += "#Program_PR;\r\n";
								tempProgram_PR += string.Format("M={0};\r\n", tempCount);
								tempProgram_PR += "#LOOP;\r\n";
								// The forward/reverse buttons choose the sign of the first move
								// only; the second move always uses the opposite sign.
								if (rdo_Loop_PR.Checked)
								{
									if (rdo_LoopForward_PR.Checked)
										tempProgram_PR += string.Format("PR{0};\r\n", txt_Loop_PR.Text);
									else if (rdo_LoopReverse_PR.Checked)
										tempProgram_PR += string.Format("PR-{0};\r\n", txt_Loop_PR.Text);
								}
								tempProgram_PR += string.Format("SP{0};\r\n", txt_Loop_SP.Text);
								tempProgram_PR += string.Format("AC{0};\r\n", txt_Loop_AC.Text);
								tempProgram_PR += string.Format("DC{0};\r\n", txt_Loop_DC.Text);
								tempProgram_PR += "BGA;\r\n";
								tempProgram_PR += "AMA;\r\n";
								tempProgram_PR += string.Format("WT{0};\r\n", txt_waittime.Text);
								// The sign is inverted here. Forward writes PR- and reverse writes
								// PR, so the two moves cancel out.
								if (rdo_Loop_PR.Checked)
								{
									if (rdo_LoopForward_PR.Checked)
										tempProgram_PR += string.Format("PR-{0};\r\n", txt_Loop_PR.Text);
									else if (rdo_LoopReverse_PR.Checked)
										tempProgram_PR += string.Format("PR{0};\r\n", txt_Loop_PR.Text);
								}
								tempProgram_PR += "BGA;\r\n";
								tempProgram_PR += "AMA;\r\n";
								tempProgram_PR += string.Format("WT{0};\r\n", txt_waittime.Text);
								tempProgram_PR += "M=M-1;\r\n";
								tempProgram_PR += "JP#LOOP,M>0;\r\n";
								tempProgram_PR += "EN;\r\n";
								DMC_1.programDownload(tempProgram_PR);
								DMC_1.command("XQ", "\r", ":");
							}
						}
						else
							MessageBox.Show("馬達運行中，請等待或停止後在進行下一次動作。");
					}
					else if (rdo_Loop_Y.Checked)
					{
						// Y is the second axis. Every PA, PR, SP, AC and DC value is placed after
						// one comma, and BG/AM use B.
						if (pnl_MotionStatus_Y.BackColor == Color.LawnGreen)
						{
							if (rdo_Loop_PA.Checked)
							{
								tempProgram_PA = string.Empty;
								tempProgram_PA += "#Program_PA;\r\n";
								tempProgram_PA += string.Format("M={0};\r\n", tempCount);
								tempProgram_PA += "#LOOP;\r\n";
								if (rdo_LoopForward_PA1.Checked)
									tempProgram_PA += string.Format("PA,{0};\r\n", txt_Loop_PA1.Text);
								else if (rdo_LoopReverse_PA1.Checked)
									tempProgram_PA += string.Format("PA,-{0};\r\n", txt_Loop_PA1.Text);
								tempProgram_PA += string.Format("SP,{0};\r\n", txt_Loop_SP.Text);
								tempProgram_PA += string.Format("AC,{0};\r\n", txt_Loop_AC.Text);
								tempProgram_PA += string.Format("DC,{0};\r\n", txt_Loop_DC.Text);
								tempProgram_PA += "BGB;\r\n";
								tempProgram_PA += "AMB;\r\n";
								tempProgram_PA += string.Format("WT{0};\r\n", txt_waittime.Text);

								if (rdo_Loop_PA.Checked)
								{
									if (rdo_LoopForward_PA2.Checked)
										tempProgram_PA += string.Format("PA,{0};\r\n", txt_Loop_PA2.Text);
									else if (rdo_LoopReverse_PA2.Checked)
										tempProgram_PA += string.Format("PA,-{0};\r\n", txt_Loop_PA2.Text);
								}
								tempProgram_PA += "BGB;\r\n";
								tempProgram_PA += "AMB;\r\n";
								tempProgram_PA += string.Format("WT{0};\r\n", txt_waittime.Text);
								tempProgram_PA += "M=M-1;\r\n";
								tempProgram_PA += "JP#LOOP,M>0;\r\n";
								tempProgram_PA += "EN;\r\n";
								DMC_1.programDownload(tempProgram_PA);
								DMC_1.command("XQ", "\r", ":");
							}
							else if (rdo_Loop_PR.Checked)
							{
								tempProgram_PR = string.Empty;
								tempProgram_PR += "#Program_PR;\r\n";
								tempProgram_PR += string.Format("M={0};\r\n", tempCount);
								tempProgram_PR += "#LOOP;\r\n";
								if (rdo_Loop_PR.Checked)
								{
									if (rdo_LoopForward_PR.Checked)
										tempProgram_PR += string.Format("PR,{0};\r\n", txt_Loop_PR.Text);
									else if (rdo_LoopReverse_PR.Checked)
										tempProgram_PR += string.Format("PR,-{0};\r\n", txt_Loop_PR.Text);
								}
								tempProgram_PR += string.Format("SP,{0};\r\n", txt_Loop_SP.Text);
								tempProgram_PR += string.Format("AC,{0};\r\n", txt_Loop_AC.Text);
								tempProgram_PR += string.Format("DC,{0};\r\n", txt_Loop_DC.Text);
								tempProgram_PR += "BGB;\r\n";
								tempProgram_PR += "AMB;\r\n";
								tempProgram_PR += string.Format("WT{0};\r\n", txt_waittime.Text);
								if (rdo_Loop_PR.Checked)
								{
									if (rdo_LoopForward_PR.Checked)
										tempProgram_PR += string.Format("PR,-{0};\r\n", txt_Loop_PR.Text);
									else if (rdo_LoopReverse_PR.Checked)
										tempProgram_PR += string.Format("PR,{0};\r\n", txt_Loop_PR.Text);
								}
								tempProgram_PR += "BGB;\r\n";
								tempProgram_PR += "AMB;\r\n";
								tempProgram_PR += string.Format("WT{0};\r\n", txt_waittime.Text);
								tempProgram_PR += "M=M-1;\r\n";
								tempProgram_PR += "JP#LOOP,M>0;\r\n";
								tempProgram_PR += "EN;\r\n";
								DMC_1.programDownload(tempProgram_PR);
								DMC_1.command("XQ", "\r", ":");
							}
						}
						else
							MessageBox.Show("馬達運行中，請等待或停止後在進行下一次動作。");
					}
					else if (rdo_Loop_Z.Checked)
					{
						// Z is the third axis: two leading commas on every axis value, and BG/AM
						// use C.
						if (pnl_MotionStatus_Z.BackColor == Color.LawnGreen)
						{
							if (rdo_Loop_PA.Checked)
							{
								tempProgram_PA = string.Empty;
								tempProgram_PA += "#Program_PA;\r\n";
								tempProgram_PA += string.Format("M={0};\r\n", tempCount);
								tempProgram_PA += "#LOOP;\r\n";
								if (rdo_LoopForward_PA1.Checked)
									tempProgram_PA += string.Format("PA,,{0};\r\n", txt_Loop_PA1.Text);
								else if (rdo_LoopReverse_PA1.Checked)
									tempProgram_PA += string.Format("PA,,-{0};\r\n", txt_Loop_PA1.Text);
								tempProgram_PA += string.Format("SP,,{0};\r\n", txt_Loop_SP.Text);
								tempProgram_PA += string.Format("AC,,{0};\r\n", txt_Loop_AC.Text);
								tempProgram_PA += string.Format("DC,,{0};\r\n", txt_Loop_DC.Text);
								tempProgram_PA += "BGC;\r\n";
								tempProgram_PA += "AMC;\r\n";
								tempProgram_PA += string.Format("WT{0};\r\n", txt_waittime.Text);

								if (rdo_Loop_PA.Checked)
								{
									if (rdo_LoopForward_PA2.Checked)
										tempProgram_PA += string.Format("PA,,{0};\r\n", txt_Loop_PA2.Text);
									else if (rdo_LoopReverse_PA2.Checked)
										tempProgram_PA += string.Format("PA,,-{0};\r\n", txt_Loop_PA2.Text);
								}
								tempProgram_PA += "BGC;\r\n";
								tempProgram_PA += "AMC;\r\n";
								tempProgram_PA += string.Format("WT{0};\r\n", txt_waittime.Text);
								tempProgram_PA += "M=M-1;\r\n";
								tempProgram_PA += "JP#LOOP,M>0;\r\n";
								tempProgram_PA += "EN;\r\n";
								DMC_1.programDownload(tempProgram_PA);
								DMC_1.command("XQ", "\r", ":");
							}
							else if (rdo_Loop_PR.Checked)
							{
								tempProgram_PR = string.Empty;
								tempProgram_PR += "#Program_PR;\r\n";
								tempProgram_PR += string.Format("M={0};\r\n", tempCount);
								tempProgram_PR += "#LOOP;\r\n";
								if (rdo_Loop_PR.Checked)
								{
									if (rdo_LoopForward_PR.Checked)
										tempProgram_PR += string.Format("PR,,{0};\r\n", txt_Loop_PR.Text);
									else if (rdo_LoopReverse_PR.Checked)
										tempProgram_PR += string.Format("PR,,-{0};\r\n", txt_Loop_PR.Text);
								}
								tempProgram_PR += string.Format("SP,,{0};\r\n", txt_Loop_SP.Text);
								tempProgram_PR += string.Format("AC,,{0};\r\n", txt_Loop_AC.Text);
								tempProgram_PR += string.Format("DC,,{0};\r\n", txt_Loop_DC.Text);
								tempProgram_PR += "BGC;\r\n";
								tempProgram_PR += "AMC;\r\n";
								tempProgram_PR += string.Format("WT{0};\r\n", txt_waittime.Text);
								if (rdo_Loop_PR.Checked)
								{
									if (rdo_LoopForward_PR.Checked)
										tempProgram_PR += string.Format("PR,,-{0};\r\n", txt_Loop_PR.Text);
									else if (rdo_LoopReverse_PR.Checked)
										tempProgram_PR += string.Format("PR,,{0};\r\n", txt_Loop_PR.Text);
								}
								tempProgram_PR += "BGC;\r\n";
								tempProgram_PR += "AMC;\r\n";
								tempProgram_PR += string.Format("WT{0};\r\n", txt_waittime.Text);
								tempProgram_PR += "M=M-1;\r\n";
								tempProgram_PR += "JP#LOOP,M>0;\r\n";
								tempProgram_PR += "EN;\r\n";
								DMC_1.programDownload(tempProgram_PR);
								DMC_1.command("XQ", "\r", ":");
							}
						}
						else
							MessageBox.Show("馬達運行中，請等待或停止後在進行下一次動作。");
					}
					else if (rdo_Loop_W.Checked)
					{
						// W is the fourth axis: three leading commas on every axis value, and
						// BG/AM use D.
						if (pnl_MotionStatus_W.BackColor == Color.LawnGreen)
						{
							if (rdo_Loop_PA.Checked)
							{
								tempProgram_PA = string.Empty;
								tempProgram_PA += "#Program_PA;\r\n";
								tempProgram_PA += string.Format("M={0};\r\n", tempCount);
								tempProgram_PA += "#LOOP;\r\n";
								if (rdo_LoopForward_PA1.Checked)
									tempProgram_PA += string.Format("PA,,,{0};\r\n", txt_Loop_PA1.Text);
								else if (rdo_LoopReverse_PA1.Checked)
									tempProgram_PA += string.Format("PA,,,-{0};\r\n", txt_Loop_PA1.Text);
								tempProgram_PA += string.Format("SP,,,{0};\r\n", txt_Loop_SP.Text);
								tempProgram_PA += string.Format("AC,,,{0};\r\n", txt_Loop_AC.Text);
								tempProgram_PA += string.Format("DC,,,{0};\r\n", txt_Loop_DC.Text);
								tempProgram_PA += "BGD;\r\n";
								tempProgram_PA += "AMD;\r\n";
								tempProgram_PA += string.Format("WT{0};\r\n", txt_waittime.Text);

								if (rdo_Loop_PA.Checked)
								{
									if (rdo_LoopForward_PA2.Checked)
										tempProgram_PA += string.Format("PA,,,{0};\r\n", txt_Loop_PA2.Text);
									else if (rdo_LoopReverse_PA2.Checked)
										tempProgram_PA += string.Format("PA,,,-{0};\r\n", txt_Loop_PA2.Text);
								}
								tempProgram_PA += "BGD;\r\n";
								tempProgram_PA += "AMD;\r\n";
								tempProgram_PA += string.Format("WT{0};\r\n", txt_waittime.Text);
								tempProgram_PA += "M=M-1;\r\n";
								tempProgram_PA += "JP#LOOP,M>0;\r\n";
								tempProgram_PA += "EN;\r\n";
								DMC_1.programDownload(tempProgram_PA);
								DMC_1.command("XQ", "\r", ":");
							}
							else if (rdo_Loop_PR.Checked)
							{
								tempProgram_PR = string.Empty;
								tempProgram_PR += "#Program_PR;\r\n";
								tempProgram_PR += string.Format("M={0};\r\n", tempCount);
								tempProgram_PR += "#LOOP;\r\n";
								if (rdo_Loop_PR.Checked)
								{
									if (rdo_LoopForward_PR.Checked)
										tempProgram_PR += string.Format("PR,,,{0};\r\n", txt_Loop_PR.Text);
									else if (rdo_LoopReverse_PR.Checked)
										tempProgram_PR += string.Format("PR,,,-{0};\r\n", txt_Loop_PR.Text);
								}
								tempProgram_PR += string.Format("SP,,,{0};\r\n", txt_Loop_SP.Text);
								tempProgram_PR += string.Format("AC,,,{0};\r\n", txt_Loop_AC.Text);
								tempProgram_PR += string.Format("DC,,,{0};\r\n", txt_Loop_DC.Text);
								tempProgram_PR += "BGD;\r\n";
								tempProgram_PR += "AMD;\r\n";
								tempProgram_PR += string.Format("WT{0};\r\n", txt_waittime.Text);
								if (rdo_Loop_PR.Checked)
								{
									if (rdo_LoopForward_PR.Checked)
										tempProgram_PR += string.Format("PR,,,-{0};\r\n", txt_Loop_PR.Text);
									else if (rdo_LoopReverse_PR.Checked)
										tempProgram_PR += string.Format("PR,,,{0};\r\n", txt_Loop_PR.Text);
								}
								tempProgram_PR += "BGD;\r\n";
								tempProgram_PR += "AMD;\r\n";
								tempProgram_PR += string.Format("WT{0};\r\n", txt_waittime.Text);
								tempProgram_PR += "M=M-1;\r\n";
								tempProgram_PR += "JP#LOOP,M>0;\r\n";
								tempProgram_PR += "EN;\r\n";
								DMC_1.programDownload(tempProgram_PR);
								DMC_1.command("XQ", "\r", ":");
							}
						}
						else
							MessageBox.Show("馬達運行中，請等待或停止後在進行下一次動作。");
					}
					else
						MessageBox.Show("請選擇一軸");
				}
				catch (COMException ex)
				{
					// The controller error text is trimmed and shown in the error box; no message
					// box is raised for these failures.
					txt_ErrorCode.Text = ex.Message.Trim();
				}
			}
		}

		/// <summary>
		/// Shows only the relative-distance panel and hides both absolute-target panels. It does
		/// this on any change of this radio button, whether checked or unchecked.
		/// </summary>
		private void rdo_Loop_PR_CheckedChanged(object sender, EventArgs e)
		{
			pnl_Loop_PR.Visible = true;
			pnl_Loop_PA1.Visible = false;
			pnl_Loop_PA2.Visible = false;
		}

		/// <summary>
		/// Shows both absolute-target panels and hides the relative panel, which is the mirror of
		/// the PR handler.
		/// </summary>
		private void rdo_Loop_PA_CheckedChanged(object sender, EventArgs e)
		{
			pnl_Loop_PR.Visible = false;
			pnl_Loop_PA1.Visible = true;
			pnl_Loop_PA2.Visible = true;
		}

		/// <summary>
		/// Sends two assignments, DPA=0 and DEA=0, that set position values of axis A to zero; the
		/// Y, Z and W buttons below do the same for B, C and D.
		/// </summary>
		private void btn_DP0_X_Click(object sender, EventArgs e)
		{
			try
			{
				// If the first assignment throws, the second is never sent.
				DMC_1.command("DPA=0", "\r", ":");
				DMC_1.command("DEA=0", "\r", ":");
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void btn_DP0_Y_Click(object sender, EventArgs e)
		{
			try
			{
				DMC_1.command("DPB=0", "\r", ":");
				DMC_1.command("DEB=0", "\r", ":");
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void btn_DP0_Z_Click(object sender, EventArgs e)
		{
			try
			{
				DMC_1.command("DPC=0", "\r", ":");
				DMC_1.command("DEC=0", "\r", ":");
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void btn_DP0_W_Click(object sender, EventArgs e)
		{
			try
			{
				DMC_1.command("DPD=0", "\r", ":");
				DMC_1.command("DED=0", "\r", ":");
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		/// <summary>
		/// Runs whatever program is already on the controller, for example one sent with the
		/// download button.
		/// </summary>
		private void btn_XQ_Click(object sender, EventArgs e)
		{
			try
			{
				DMC_1.command("XQ", "\r", ":");
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		//下載程式
		private void btn_DL_Click(object sender, EventArgs e)
		{
			try
			{
				// Sends the editor text as it stands; nothing checks it before it reaches the
				// controller.
				DMC_1.programDownload(rtx_Program.Text);
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		//上傳程式
		private void btn_UL_Click(object sender, EventArgs e)
		{
			try
			{
				// The editor text is replaced only if the upload succeeds; on a COMException it
				// stays unchanged.
				rtx_Program.Text = DMC_1.programUpload();
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		//程式視窗內容刪除
		private void btn_txtPro_Clear_Click(object sender, EventArgs e)
		{
			rtx_Program.Clear();
		}


		//讀取檔案
		private void btn_LoadProgram_Click(object sender, EventArgs e)
		{
			// A new dialog is created on each click and stored in the openFileDialog1 field,
			// replacing the previous instance.
			openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "*.txt|*.txt";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Encoding.Default reads the file with the system's default code page, not as
					// UTF-8 by default.
					using (StreamReader streamReader = new StreamReader(openFileDialog1.FileName, Encoding.Default))
					{
						string text = string.Empty;
						string content = "";
						// Reads line by line and rejoins with "\n", so CRLF line endings become LF
						// and every line, the last one included, ends with "\n". An empty file
						// gives an empty editor.
						while ((text = streamReader.ReadLine()) != null)
						{
							content += text + "\n";
						}
						rtx_Program.Text = content;
					}
				}
				catch
				{
					// Any error while reading is caught here and shows only a generic "read
					// failed" message; the editor keeps its old text.
					MessageBox.Show("讀取失敗。");
				}
			}
		}

		//另外存檔
		private void btn_SaveProgram_Click(object sender, EventArgs e)
		{
			// Like the load handler, it creates a fresh dialog each time; AddExtension appends
			// .txt when the user types a name without one.
			saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = "*.txt|*.txt";
			saveFileDialog1.AddExtension = true;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Saves the editor as plain text with no try/catch, so a write error is not
				// handled in this method.
				rtx_Program.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
			}
		}

		//連線
		private void mns_Connect_Click(object sender, EventArgs e)
		{
			try
			{
				// The address is set to a single space before connection() is called. The string
				// that connection() returns is shown in the window title.
				DMC_1.address = " ";
				Text = string.Format("MelmeLix [ver 1.0.0] {0}", DMC_1.connection());
				// MO is sent right after connecting, before MotorStatus and the status-check
				// start, so those run with the motors already given this command.
				DMC_1.command("MO", "\r", ":");
				MotorStatus();
				G_StatusCheck_Tick();
			}
			catch (COMException ex)
			{
				// Any COMException shows a connection-failure box and also puts the controller
				// message in the error box.
				MessageBox.Show("連線失敗，請檢查連線。");
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void mns_Offline_Click(object sender, EventArgs e)
		{
			try
			{
				// The status-check thread is aborted before the address is set to OFFLINE. Only
				// COMException is caught, so an exception from Abort itself is not handled here.
				G_thStatusChk.Abort();
				Text = string.Format("MelmeLix [ver 1.0.0] {0}", " 離線");
				DMC_1.address = "OFFLINE";
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		//關於
		private void mns_About_Click(object sender, EventArgs e)
		{
			// Opens the About form modelessly, so a new window is made on each click.
			Frm_About frm_About = new Frm_About();
			frm_About.Show();
		}

		//關閉系統
		private void mns_Exit_Click(object sender, EventArgs e)
		{
			// Close() goes through the form's normal closing events, not a process exit.
			Close();
		}

		#region 數位輸出

		/// <summary>
		/// Each output checkbox sends SB n to set or CB n to clear output bit n, and colours the
		/// matching oval indicator. The eight handlers are the same except for the bit number.
		/// </summary>
		private void chk_OP1_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk_OP1.Checked)
				{
					// The indicator changes colour only after the command returns; if it throws,
					// the checkbox stays toggled but the indicator keeps its old colour.
					DMC_1.command("SB1", "\r", ":");
					osp_OP1.FillColor = Color.Yellow;
				}
				else
				{
					DMC_1.command("CB1", "\r", ":");
					// Transparent is the "off" look, and Yellow marks an output that is set.
					osp_OP1.FillColor = Color.Transparent;
				}
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void chk_OP2_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk_OP2.Checked)
				{
					DMC_1.command("SB2", "\r", ":");
					osp_OP2.FillColor = Color.Yellow;
				}
				else
				{
					DMC_1.command("CB2", "\r", ":");
					osp_OP2.FillColor = Color.Transparent;
				}
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void chk_OP3_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk_OP3.Checked)
				{
					DMC_1.command("SB3", "\r", ":");
					osp_OP3.FillColor = Color.Yellow;
				}
				else
				{
					DMC_1.command("CB3", "\r", ":");
					osp_OP3.FillColor = Color.Transparent;
				}
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void chk_OP4_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk_OP4.Checked)
				{
					DMC_1.command("SB4", "\r", ":");
					osp_OP4.FillColor = Color.Yellow;
				}
				else
				{
					DMC_1.command("CB4", "\r", ":");
					osp_OP4.FillColor = Color.Transparent;
				}
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void chk_OP5_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk_OP5.Checked)
				{
					DMC_1.command("SB5", "\r", ":");
					osp_OP5.FillColor = Color.Yellow;
				}
				else
				{
					DMC_1.command("CB5", "\r", ":");
					osp_OP5.FillColor = Color.Transparent;
				}
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void chk_OP6_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk_OP6.Checked)
				{
					DMC_1.command("SB6", "\r", ":");
					osp_OP6.FillColor = Color.Yellow;
				}
				else
				{
					DMC_1.command("CB6", "\r", ":");
					osp_OP6.FillColor = Color.Transparent;
				}
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void chk_OP7_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk_OP7.Checked)
				{
					DMC_1.command("SB7", "\r", ":");
					osp_OP7.FillColor = Color.Yellow;
				}
				else
				{
					DMC_1.command("CB7", "\r", ":");
					osp_OP7.FillColor = Color.Transparent;
				}
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		private void chk_OP8_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk_OP8.Checked)
				{
					DMC_1.command("SB8", "\r", ":");
					osp_OP8.FillColor = Color.Yellow;
				}
				else
				{
					DMC_1.command("CB8", "\r", ":");
					osp_OP8.FillColor = Color.Transparent;
				}
			}
			catch (COMException ex)
			{
				txt_ErrorCode.Text = ex.Message.Trim();
			}
		}

		#endregion
	}
}
