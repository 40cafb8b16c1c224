/*
 * User control with a zoomed inverter picture docked on top and a text label filling the space
 * below. The owner sets the picture path, text and tooltip text through set-only properties, and
 * calls Reset to clear the box. The ToolTip is supplied by the caller rather than created here,
 * and both inner controls register on it.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RENMENO_ToolBox
{
    /// <summary>
    /// Shows the picture of the chosen inverter above its data sheet lines or hint text.
    /// </summary>
    public class InverterInfoBox : UserControl
    {
        private PictureBox pcbInverterInfo;
        private Label lblInverterInfo;
        private ToolTip _toolTip;

        public InverterInfoBox(ToolTip toolTip)
        {
            InitializeComponent();
            _toolTip = toolTip;
        }

        /// <summary>
        /// Full path of the inverter picture; a path with no file behind it shows no picture.
        /// </summary>
        public string InverterInfoImage
        {
            set
            {
                // A path with no file behind it, such as a deleted file, yields null, so the box
                // goes empty instead of throwing.
                pcbInverterInfo.Image = File.Exists(value) ? Image.FromFile(value) : null;
            }
        }

        public string InverterInfoText
        {
            set { lblInverterInfo.Text = value; }
        }

        public string InverterInfoToolTip
        {
            set
            {
                // Both controls get the same text, so the hint appears over the whole control
                // area.
                _toolTip.SetToolTip(pcbInverterInfo, value);
                _toolTip.SetToolTip(lblInverterInfo, value);
            }
        }

        /// <summary>
        /// Clears picture and text while no inverter is chosen.
        /// </summary>
        public void Reset()
        {
            // Tooltip texts stay as they were; only the picture and the text are cleared.
            pcbInverterInfo.Image = null;
            lblInverterInfo.Text = string.Empty;
        }

        /// <summary>
        /// The label (Fill) is added before the picture (Top), so the picture docks first and the
        /// label takes the remaining 198 - 90 = 108 pixels of height.
        /// </summary>
        private void InitializeComponent()
        {
            this.pcbInverterInfo = new System.Windows.Forms.PictureBox();
            this.lblInverterInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcbInverterInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pcbInverterInfo
            // 
            this.pcbInverterInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcbInverterInfo.Name = "pcbInverterInfo";
            this.pcbInverterInfo.Size = new System.Drawing.Size(294, 90);
            this.pcbInverterInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbInverterInfo.TabIndex = 0;
            this.pcbInverterInfo.TabStop = false;
            // 
            // lblInverterInfo
            // 
            this.lblInverterInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInverterInfo.Font = new System.Drawing.Font("Arial", 8F);
            this.lblInverterInfo.Name = "lblInverterInfo";
            this.lblInverterInfo.TabIndex = 1;
            // 
            // InverterInfoBox
            // 
            this.Controls.Add(this.lblInverterInfo);
            this.Controls.Add(this.pcbInverterInfo);
            this.Name = "InverterInfoBox";
            this.Size = new System.Drawing.Size(294, 198);
            ((System.ComponentModel.ISupportInitialize)(this.pcbInverterInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
