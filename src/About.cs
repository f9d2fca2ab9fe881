/*
 * The About dialog opened by MainForm's About button. It shows MainForm.version and closes on OK.
 */
namespace PacketViewer {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Both the OK click and the Enter key, through the AcceptButton set in InitializeComponent,
    /// end in Button_OKClick.
    /// </summary>
    public class About : System.Windows.Forms.Form {
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Button button_OK;

        public About() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This has to run after InitializeComponent, which is where label_Version is created.
            // The text is read once, so a later change to MainForm.version does not reach a dialog
            // that is already open.
            label_Version.Text = MainForm.version;
        }

        private void Button_OKClick(object sender, System.EventArgs e) {
            Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label_Version = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Version
            // 
            this.label_Version.Location = new System.Drawing.Point(12, 20);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(210, 23);
            this.label_Version.TabIndex = 0;
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(80, 60);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.Button_OKClick);
            // 
            // About
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(234, 96);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Version);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "About";
            this.Text = "About PacketViewer";
            this.ResumeLayout(false);
        }
        #endregion
    }

}
