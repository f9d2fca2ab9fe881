/*
 * Lets the user edit two static settings on MainForm, the save file path and whether saving
 * overwrites or appends. The constructor copies MainForm.strFileName and MainForm.overwrite_save
 * into the text box and radio buttons. OK writes both back and closes, while Cancel closes without
 * writing. Change picks a new path with a file dialog that opens in the folder of the current
 * path.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace PacketViewer
{
	public class Save_Options : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_ChangeFile;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_SavedFile;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox_StartStop;
		private System.Windows.Forms.RadioButton radioButton_Append;
		private System.Windows.Forms.RadioButton radioButton_Overwrite;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Save_Options()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Replaces the designer's default text, so the box always shows the current setting.
			this.textBox_SavedFile.Text = MainForm.strFileName;
			// Moving the caret to the end and scrolling keeps the file name visible when a long
			// path overflows the narrow box.
			this.textBox_SavedFile.SelectionStart = this.textBox_SavedFile.Text.Length;
			this.textBox_SavedFile.ScrollToCaret();
			this.radioButton_Overwrite.Checked = MainForm.overwrite_save;
			this.radioButton_Append.Checked = !MainForm.overwrite_save;

			//ToolTips
			this.toolTip1.SetToolTip(this.textBox_SavedFile, "Saved file path (in .exe folder by default)");
			this.toolTip1.SetToolTip(this.label1, "Saved file path (in .exe folder by default)");
			this.toolTip1.SetToolTip(this.button_ChangeFile, "Changes the saved file");
			this.toolTip1.SetToolTip(this.button_OK, "Validates the changes");
			this.toolTip1.SetToolTip(this.button_Cancel, "Cancels the changes");
			this.toolTip1.SetToolTip(this.radioButton_Overwrite, "Overwrite data in the saved file");
			this.toolTip1.SetToolTip(this.radioButton_Append, "Append data in the saved file");
		}
		

		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			// Within this form, only OK writes the settings, so Cancel leaves them unchanged. Trim
			// drops stray spaces around the typed path.
			MainForm.strFileName = this.textBox_SavedFile.Text.Trim();
			MainForm.overwrite_save = this.radioButton_Overwrite.Checked;
			Close();
		}

		private void button_ChangeFile_Click(object sender, System.EventArgs e)
		{
			try
			{
				// GetDirectoryName throws on a malformed path. The catch then shows the error and
				// returns before the dialog opens.
				this.openFileDialog1.InitialDirectory = Path.GetDirectoryName(this.textBox_SavedFile.Text.Trim());
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.AddExtension = true;
				// Turning off the existence check lets the user name a file that does not exist
				// yet.
				this.openFileDialog1.CheckFileExists = false;
				this.openFileDialog1.Filter = "Text File (*.txt)|*.txt";
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "PacketViewer");
				return;
			}

			if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The chosen path reaches MainForm only if OK is pressed afterwards.
					this.textBox_SavedFile.Text = this.openFileDialog1.FileName;
					this.textBox_SavedFile.SelectionStart = this.textBox_SavedFile.Text.Length;
					this.textBox_SavedFile.ScrollToCaret();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "PacketViewer");
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Save_Options));
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_ChangeFile = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_SavedFile = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox_StartStop = new System.Windows.Forms.GroupBox();
			this.radioButton_Overwrite = new System.Windows.Forms.RadioButton();
			this.radioButton_Append = new System.Windows.Forms.RadioButton();
			this.groupBox_StartStop.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_OK
			// 
			this.button_OK.Location = new System.Drawing.Point(12, 202);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 0;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.Location = new System.Drawing.Point(197, 202);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 1;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_ChangeFile
			// 
			this.button_ChangeFile.Location = new System.Drawing.Point(220, 26);
			this.button_ChangeFile.Name = "button_ChangeFile";
			this.button_ChangeFile.Size = new System.Drawing.Size(52, 23);
			this.button_ChangeFile.TabIndex = 23;
			this.button_ChangeFile.Text = "Change";
			this.button_ChangeFile.UseVisualStyleBackColor = true;
			this.button_ChangeFile.Click += new System.EventHandler(this.button_ChangeFile_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 29);
			this.label1.TabIndex = 22;
			this.label1.Text = "Saved file:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_SavedFile
			// 
			this.textBox_SavedFile.Location = new System.Drawing.Point(49, 28);
			this.textBox_SavedFile.Name = "textBox_SavedFile";
			this.textBox_SavedFile.Size = new System.Drawing.Size(165, 20);
			this.textBox_SavedFile.TabIndex = 21;
			this.textBox_SavedFile.Text = "PacketsTest.txt";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// groupBox_StartStop
			// 
			this.groupBox_StartStop.Controls.Add(this.radioButton_Append);
			this.groupBox_StartStop.Controls.Add(this.radioButton_Overwrite);
			this.groupBox_StartStop.Location = new System.Drawing.Point(69, 72);
			this.groupBox_StartStop.Name = "groupBox_StartStop";
			this.groupBox_StartStop.Size = new System.Drawing.Size(147, 100);
			this.groupBox_StartStop.TabIndex = 24;
			this.groupBox_StartStop.TabStop = false;
			this.groupBox_StartStop.Text = "Start/Stop Button";
			// 
			// radioButton_Overwrite
			// 
			this.radioButton_Overwrite.AutoSize = true;
			this.radioButton_Overwrite.Checked = true;
			this.radioButton_Overwrite.Location = new System.Drawing.Point(24, 31);
			this.radioButton_Overwrite.Name = "radioButton_Overwrite";
			this.radioButton_Overwrite.Size = new System.Drawing.Size(96, 17);
			this.radioButton_Overwrite.TabIndex = 0;
			this.radioButton_Overwrite.TabStop = true;
			this.radioButton_Overwrite.Text = "Overwrite Data";
			this.radioButton_Overwrite.UseVisualStyleBackColor = true;
			// 
			// radioButton_Append
			// 
			this.radioButton_Append.AutoSize = true;
			this.radioButton_Append.Location = new System.Drawing.Point(24, 64);
			this.radioButton_Append.Name = "radioButton_Append";
			this.radioButton_Append.Size = new System.Drawing.Size(88, 17);
			this.radioButton_Append.TabIndex = 1;
			this.radioButton_Append.Text = "Append Data";
			this.radioButton_Append.UseVisualStyleBackColor = true;
			// 
			// Save_Options
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(284, 250);
			this.Controls.Add(this.groupBox_StartStop);
			this.Controls.Add(this.button_ChangeFile);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox_SavedFile);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Save_Options";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Save Options";
			this.groupBox_StartStop.ResumeLayout(false);
			this.groupBox_StartStop.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
	}
}
