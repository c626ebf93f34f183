/*
 * A dialog shows a command-line error message followed by a formatted usage summary of the -A, -R,
 * -S and -D switches. The constructor builds the controls, clears the rich text box, inserts the
 * message, then calls ShowUsage to append the usage text. The OK button's DialogResult closes the
 * form when it is shown modally.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DBAdapter
{
	public class CmdLineError : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button;
		private System.Windows.Forms.RichTextBox cmdError;

		public CmdLineError(string msg)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			cmdError.Clear();
			// After Clear the caret is at the start, so assigning SelectedText inserts the message
			// there, and the two newlines separate it from the usage text.
			cmdError.SelectedText = msg + "\n\n";
			ShowUsage();
		}

		/// <summary>
		/// Each Selection font, color or indent assignment styles only the text inserted after it,
		/// so it must come before the SelectedText it affects.
		/// </summary>
		private void ShowUsage()
		{
			cmdError.SelectionFont = new Font("Tahoma", 9, FontStyle.Bold);
			cmdError.SelectedText = "DBAdapter ";
			cmdError.SelectionColor = Color.Red;
			cmdError.SelectedText = "-A:";
			cmdError.SelectionColor = Color.BlueViolet;
			cmdError.SelectedText = "action ";
			cmdError.SelectionColor = Color.Red;
			cmdError.SelectedText = "-R:";
			cmdError.SelectionColor = Color.BlueViolet;
			cmdError.SelectedText = "release ";
			cmdError.SelectionColor = Color.Red;
			cmdError.SelectedText = "-S:";
			cmdError.SelectionColor = Color.BlueViolet;
			cmdError.SelectedText = "\"source\" ";
			cmdError.SelectionColor = Color.Red;
			cmdError.SelectedText = "-D:";
			cmdError.SelectionColor = Color.BlueViolet;
			cmdError.SelectedText = "\"destination\"\n";

			cmdError.SelectionColor = Color.Black;
			// Switch lines are indented 30 and their sub-descriptions 50.
			cmdError.SelectionIndent = 30;
			cmdError.SelectionFont = new Font(Control.DefaultFont, FontStyle.Bold);
			cmdError.SelectedText = "-A: convert | decode\n";
			cmdError.SelectionFont = new Font(Control.DefaultFont, FontStyle.Regular);
			cmdError.SelectionIndent = 50;
			cmdError.SelectedText = "convert : Convert a database file into another database file.\n";
			cmdError.SelectedText = "decode  : Decode a database file into a directory.\n";

			cmdError.SelectionIndent = 30;
			cmdError.SelectionFont = new Font(Control.DefaultFont, FontStyle.Bold);
			cmdError.SelectedText = "-R: ";
			cmdError.SelectionFont = new Font(Control.DefaultFont, FontStyle.Regular);
			cmdError.SelectedText = "Target release (example: -R:600).\n";
			cmdError.SelectionFont = new Font(Control.DefaultFont, FontStyle.Bold);
			cmdError.SelectedText = "-S: ";
			cmdError.SelectionFont = new Font(Control.DefaultFont, FontStyle.Regular);
			cmdError.SelectedText = "Source file (*.cdb).\n";
			cmdError.SelectionFont = new Font(Control.DefaultFont, FontStyle.Bold);
			cmdError.SelectedText = "-D: ";
			cmdError.SelectionFont = Control.DefaultFont;
			cmdError.SelectedText = "Destination file (convert) and Destination directory (decode).\n";
			// Resets the indent so any text inserted later starts at the left margin.
			cmdError.SelectionIndent = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not when called from a finalizer.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button = new System.Windows.Forms.Button();
			this.cmdError = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// button
			// 
			this.button.CausesValidation = false;
			this.button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button.Location = new System.Drawing.Point(170, 153);
			this.button.Name = "button";
			this.button.Size = new System.Drawing.Size(75, 23);
			this.button.TabIndex = 0;
			this.button.Text = "OK";
			this.button.UseVisualStyleBackColor = true;
			// 
			// cmdError
			// 
			this.cmdError.BackColor = System.Drawing.SystemColors.Control;
			this.cmdError.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cmdError.CausesValidation = false;
			this.cmdError.Location = new System.Drawing.Point(12, 12);
			this.cmdError.Name = "cmdError";
			this.cmdError.Size = new System.Drawing.Size(390, 135);
			this.cmdError.TabIndex = 1;
			this.cmdError.Text = "";
			// 
			// CmdLineError
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(414, 188);
			this.ControlBox = false;
			this.Controls.Add(this.cmdError);
			this.Controls.Add(this.button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CmdLineError";
			this.Text = "Command Line Error";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
