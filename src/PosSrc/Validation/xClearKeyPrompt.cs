/*
 * Modal dialog that asks for a clear key and hands the typed text back to the caller through
 * static state. ShowForm can first store a company name and a workstation name in static fields,
 * and the Load handler shows each label pair only when its name is non-empty. Accept stores the
 * trimmed text and Cancel stores an empty string. ShowForm returns that value after the dialog has
 * closed and been disposed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using IdeaBlade.Util;

namespace Validation
{
	public class xClearKeyPrompt : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelWkstName;
		private DevExpress.XtraEditors.LabelControl labelWkst;
		private DevExpress.XtraEditors.LabelControl labelCompanyName;
		private DevExpress.XtraEditors.LabelControl labelCompany;
		private DevExpress.XtraEditors.SimpleButton mCancelButton;
		private DevExpress.XtraEditors.SimpleButton mAcceptButton;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit mClearKey_TE;
		/// <summary>
		/// Static so that ShowForm can still read it after the dialog has been disposed.
		/// </summary>
		private static string mReturn;
		private static string companyName = "";
		private static string storeName;
		private static string wkstName = "";
		private System.ComponentModel.IContainer components = null;

		public xClearKeyPrompt()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = "DaldaRix HeadOffice";
		}

		/// <summary>
		/// The parameterless overload leaves companyName and wkstName as an earlier call set them,
		/// so their labels can still show those old values.
		/// </summary>
		public static string ShowForm()
		{
			xClearKeyPrompt dialog = new xClearKeyPrompt();
			dialog.ShowDialog();
			dialog.Dispose();
			return mReturn;
		}
		public static string ShowForm(string pCompanyName, string pWkstName)
		{
			xClearKeyPrompt dialog = new xClearKeyPrompt();
			companyName = pCompanyName;
			wkstName = pWkstName;
			dialog.ShowDialog();
			dialog.Dispose();
			return mReturn;
		}

		private void mAcceptButton_Click(object sender, System.EventArgs e)
		{
			mReturn = mClearKey_TE.Text;
			if (mReturn.Length > 0)
				mReturn = mReturn.Trim();
			this.Close();
		}

		private void mCancelButton_Click(object sender, System.EventArgs e)
		{
			// A cancelled prompt returns the same empty string as accepting an empty or
			// whitespace-only box.
			mReturn = "";
			this.Close();
		}

		private void xClearKeyPrompt_Load(object sender, System.EventArgs e)
		{
			if(companyName != "")
			{
				labelCompanyName.Text = companyName;
				labelCompany.Visible = true;
				labelCompanyName.Visible = true;
			}
			else
			{
				labelCompanyName.Text = "";
				labelCompany.Visible = false;
				labelCompanyName.Visible = false;
			}

			if(wkstName != "")
			{
				labelWkst.Visible = true;
				labelWkstName.Visible = true;
				labelWkstName.Text = wkstName;
			}
			else
			{
				labelWkst.Visible = false;
				labelWkstName.Visible = false;
				labelWkstName.Text = "";
			}
			this.BringToFront();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xClearKeyPrompt));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelWkstName = new DevExpress.XtraEditors.LabelControl();
			this.labelWkst = new DevExpress.XtraEditors.LabelControl();
			this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
			this.labelCompany = new DevExpress.XtraEditors.LabelControl();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.mClearKey_TE = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.mClearKey_TE.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(276, 52);
			this.labelControl1.TabIndex = 22;
			this.labelControl1.Text = resources.GetString("labelControl1.Text");
			// 
			// labelWkstName
			// 
			this.labelWkstName.Location = new System.Drawing.Point(73, 144);
			this.labelWkstName.Name = "labelWkstName";
			this.labelWkstName.Size = new System.Drawing.Size(73, 13);
			this.labelWkstName.TabIndex = 21;
			this.labelWkstName.Text = "labelWkstName";
			// 
			// labelWkst
			// 
			this.labelWkst.Location = new System.Drawing.Point(9, 144);
			this.labelWkst.Name = "labelWkst";
			this.labelWkst.Size = new System.Drawing.Size(58, 13);
			this.labelWkst.TabIndex = 20;
			this.labelWkst.Text = "Wkst Name:";
			// 
			// labelCompanyName
			// 
			this.labelCompanyName.Location = new System.Drawing.Point(73, 125);
			this.labelCompanyName.Name = "labelCompanyName";
			this.labelCompanyName.Size = new System.Drawing.Size(94, 13);
			this.labelCompanyName.TabIndex = 19;
			this.labelCompanyName.Text = "labelCompanyName";
			// 
			// labelCompany
			// 
			this.labelCompany.Location = new System.Drawing.Point(18, 125);
			this.labelCompany.Name = "labelCompany";
			this.labelCompany.Size = new System.Drawing.Size(49, 13);
			this.labelCompany.TabIndex = 18;
			this.labelCompany.Text = "Company:";
			// 
			// mCancelButton
			// 
			this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mCancelButton.Location = new System.Drawing.Point(169, 96);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(75, 23);
			this.mCancelButton.TabIndex = 17;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// mAcceptButton
			// 
			this.mAcceptButton.Location = new System.Drawing.Point(45, 96);
			this.mAcceptButton.Name = "mAcceptButton";
			this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
			this.mAcceptButton.TabIndex = 16;
			this.mAcceptButton.Text = "Accept";
			this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(62, 73);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(46, 13);
			this.labelControl2.TabIndex = 15;
			this.labelControl2.Text = "Clear Key";
			// 
			// mClearKey_TE
			// 
			this.mClearKey_TE.Location = new System.Drawing.Point(114, 70);
			this.mClearKey_TE.Name = "mClearKey_TE";
			this.mClearKey_TE.Size = new System.Drawing.Size(100, 20);
			this.mClearKey_TE.TabIndex = 14;
			// 
			// xClearKeyPrompt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(304, 172);
			this.ControlBox = false;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelWkstName);
			this.Controls.Add(this.labelWkst);
			this.Controls.Add(this.labelCompanyName);
			this.Controls.Add(this.labelCompany);
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.mAcceptButton);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.mClearKey_TE);
			this.Name = "xClearKeyPrompt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xClearKeyPrompt";
			this.Load += new System.EventHandler(this.xClearKeyPrompt_Load);
			((System.ComponentModel.ISupportInitialize)(this.mClearKey_TE.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
