/*
 * Shows the verify-existing-configurations process as a form holding one main panel docked to fill
 * its client area. After the base form binds the controls, the Part box on the panel's detail
 * panel is filled from the partList view instead of through a binding, and each change to that
 * view's list rewrites the box from the PartNum values.
 */
namespace Erp.UI.Proc.VerifyExistingConfig
{
    using System.Data;
    using Ice.Lib.Framework;
    using Ice.Lib.Report;

    public class VerifyExistingConfigForm : Ice.Lib.Framework.EpiBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public VerifyExistingConfigForm(EpiTransaction trans) : base(trans)
        {
            //Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainPanel1 = new Erp.UI.Proc.VerifyExistingConfig.MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.EpiGuid = "6f1c2a9e-4b7d-4e0a-9c3f-2d8e5b1a7c40";
            this.mainPanel1.Location = new System.Drawing.Point(0, 0);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(616, 268);
            this.mainPanel1.TabIndex = 0;
            // 
            // VerifyExistingConfigForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 340);
            this.Controls.Add(this.mainPanel1);
            this.Name = "VerifyExistingConfigForm";
            this.Text = "Verify Existing Configurations";
            this.Controls.SetChildIndex(this.mainPanel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The Part box is bound to no column: it shows the part list, and follows each change to it.
        /// </summary>
        protected override void BindControls()
        {
            base.BindControls();
            DataView parts = this.Trans.EpiDataViews["partList"].dataView;
            // The text is written only when the list changes, not at binding time. It is built
            // from parts.Table, the view's whole table, so a row filter on the view would not
            // narrow the list.
            parts.ListChanged += (sender, e) => this.mainPanel1.detailPanel1.txtPart.Text = EpiReportFunctions.CreateList(parts.Table, "PartNum");
        }

        public Erp.UI.Proc.VerifyExistingConfig.MainPanel mainPanel1;
    }
}
