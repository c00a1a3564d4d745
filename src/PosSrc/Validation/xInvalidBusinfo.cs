/*
 * Modal notice that the businfo is invalid, with a checkbox whose final state ShowForm returns.
 * The choice is kept in a static field, so the checkbox opens with the previous answer (checked
 * the first time) and the value persists across calls within the process.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Util;
using Model;

namespace Validation
{
	public class xInvalidBusinfo : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton mContinueButton;
		private DevExpress.XtraEditors.CheckEdit deleteBusinfo_CE;
		private static bool deleteBusinfo = true;
		private System.ComponentModel.IContainer components = null;

		public xInvalidBusinfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = "DaldaRix HeadOffice";
		}

		public static bool ShowForm()
		{
			xInvalidBusinfo dialog = new xInvalidBusinfo();
			dialog.ShowDialog();
			dialog.Dispose();
			return deleteBusinfo;
		}
		private void xInvalidBusinfo_Load(object sender, System.EventArgs e)
		{
			deleteBusinfo_CE.Checked = deleteBusinfo;
		}

		private void mContinueButton_Click(object sender, System.EventArgs e)
		{
			// Only Continue copies the checkbox back; if the form closes any other way, ShowForm
			// returns the earlier value.
			deleteBusinfo = deleteBusinfo_CE.Checked;
			this.Close();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
			this.deleteBusinfo_CE = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.deleteBusinfo_CE.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.labelControl1.Location = new System.Drawing.Point(26, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(139, 38);
			this.labelControl1.TabIndex = 6;
			this.labelControl1.Text = "Businfo is not valid.\r\nExiting Program.";
			// 
			// mContinueButton
			// 
			this.mContinueButton.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mContinueButton.Appearance.Options.UseFont = true;
			this.mContinueButton.Location = new System.Drawing.Point(56, 86);
			this.mContinueButton.Name = "mContinueButton";
			this.mContinueButton.Size = new System.Drawing.Size(75, 23);
			this.mContinueButton.TabIndex = 5;
			this.mContinueButton.Text = "Continue";
			this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
			// 
			// deleteBusinfo_CE
			// 
			this.deleteBusinfo_CE.Location = new System.Drawing.Point(30, 61);
			this.deleteBusinfo_CE.Name = "deleteBusinfo_CE";
			this.deleteBusinfo_CE.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.deleteBusinfo_CE.Properties.Appearance.Options.UseFont = true;
			this.deleteBusinfo_CE.Properties.Caption = "delete invalid businfo";
			this.deleteBusinfo_CE.Size = new System.Drawing.Size(126, 19);
			this.deleteBusinfo_CE.TabIndex = 4;
			// 
			// xInvalidBusinfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(197, 134);
			this.ControlBox = false;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.mContinueButton);
			this.Controls.Add(this.deleteBusinfo_CE);
			this.Name = "xInvalidBusinfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xInvalidBusinfo";
			this.Load += new System.EventHandler(this.xInvalidBusinfo_Load);
			((System.ComponentModel.ISupportInitialize)(this.deleteBusinfo_CE.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
