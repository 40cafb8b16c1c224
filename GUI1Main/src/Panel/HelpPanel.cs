/*
 * Shows a help picture at the top and a help text layout, built from the access layer, below it.
 * The page, flag and language members only pass their values on to that layout, so the layout must
 * exist before any of them is used, which the constructor ensures.
 */
using System.Drawing;
using System.Windows.Forms;
using RENMENO.SDesign.System;
using RENMENO.SDesign.Data.ObjectList;

namespace GUI1Main.Panel
{
	/// <summary>
	/// Zeigt Hilfetexte der jeweiligen Seite an
	/// </summary>
	public class HelpPanel : UserControl
	{
		private SDAccessLayer _accessLayer;
		private TableLayoutPanel[] _tableLayoutPanel;
		private ActivePage _activePage;
		private HelpTextLayout helpLayout;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblHelpImage;

		public HelpPanel(SDAccessLayer accessLayer)
		{
			InitializeComponent();
			_accessLayer = accessLayer;
			helpLayout = new HelpTextLayout(accessLayer);
			// The image label spans y 10 to 110 (location 10, height 100), so y 110 places the
			// text layout directly beneath it.
			helpLayout.Location = new System.Drawing.Point(3, 110);
			this.Controls.Add(helpLayout);
		}

		public ActivePage ActPage
		{
			set
			{
				helpLayout.ActPage = value;
			}
		}

		public bool RskAndTl
		{
			set
			{
				helpLayout.RskAndTL = value;

			}
		}

		public void ChangeLanguage()
		{
			helpLayout.ChangeLanguage();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpPanel));
			this.lblHelpImage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblHelpImage
			// 
			this.lblHelpImage.Image = ((System.Drawing.Image)(resources.GetObject("lblHelpImage.Image")));
			this.lblHelpImage.Location = new System.Drawing.Point(4, 10);
			this.lblHelpImage.Name = "lblHelpImage";
			this.lblHelpImage.Size = new System.Drawing.Size(200, 100);
			this.lblHelpImage.TabIndex = 1;
			// 
			// HelpPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.lblHelpImage);
			this.Location = new System.Drawing.Point(785, 126);
			this.Name = "HelpPanel";
			this.Size = new System.Drawing.Size(207, 568);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
