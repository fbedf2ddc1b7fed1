/*
 * Builds a small fixed-size dialog in code: a label whose text, program name and version, is
 * written into the constructor, and an OK button whose click handler closes the form. The
 * constructor suspends layout while it creates, places and adds both controls, then resumes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelmeLix
{
    /// <summary>
    /// 關於視窗: shows the program's name and version, as the main window's title gives them.
    /// </summary>
    public class Frm_About : Form
    {
        private Label lab_About;
        private Button btn_OK;

        public Frm_About()
        {
            this.lab_About = new Label();
            this.btn_OK = new Button();
            this.SuspendLayout();
            // 
            // lab_About
            // 
            this.lab_About.Location = new Point(20, 20);
            this.lab_About.Name = "lab_About";
            this.lab_About.Size = new Size(240, 40);
            this.lab_About.Text = "MelmeLix\r\n版本 1.0.0";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(100, 70);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(80, 26);
            this.btn_OK.Text = "確定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // Frm_About
            // 
            this.AcceptButton = this.btn_OK;
            this.ClientSize = new Size(280, 110);
            this.Controls.Add(this.lab_About);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Frm_About";
            this.Text = "關於 MelmeLix";
            this.ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Nothing sets DialogResult first, so when this form is shown with ShowDialog, closing
            // it this way returns DialogResult.Cancel.
            Close();
        }
    }
}
