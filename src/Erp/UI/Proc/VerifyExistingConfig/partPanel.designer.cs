namespace Erp.UI.Proc.VerifyExistingConfig
{
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.Customization;
    using Ice.Lib.Controls;
    
    
    public partial class partPanel : Ice.Lib.Framework.EpiBasePanel
    {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        public partPanel()
        {
            //Required for Windows.Forms Class Composition Designer support
            this.InitializeComponent();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PartList", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(partPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_PartNum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_PartDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_SearchWord = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SearchWord");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_TypeCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_Method = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Method");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_NonStock = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonStock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_ProdCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_ClassID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClassID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_OnHold = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OnHold");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_InActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_TrackLots = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackLots");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_PhantomBom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhantomBom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_TrackSerialNum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackSerialNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_TrackDimension = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_Company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_IUM = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_PUM = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_QtyBearing = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyBearing");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotMfgBatch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotMfgBatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotBatch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotBatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotMfgLot = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotMfgLot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotHeat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotHeat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotFirmware = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotFirmware");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotBeforeDt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotBeforeDt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotMfgDt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotMfgDt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotCureDt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotCureDt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_LotExpDt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotExpDt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_SysRowID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn partList_RowMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdPart = new Ice.Lib.Framework.EpiUltraGrid();
            this.partListDataSet1 = new Erp.BO.PartListDataSet();
            this.btnPartLookup = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPart
            // 
            this.grdPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdPart.BaseCurrencyCols = new string[0];
            this.grdPart.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdPart.DataSource = this.partListDataSet1.PartList;
            this.grdPart.DisabledColumns = new string[0];
            partList_PartNum.Header.VisiblePosition = 0;
            partList_PartDescription.Header.VisiblePosition = 1;
            partList_PartDescription.Width = 187;
            partList_SearchWord.Header.VisiblePosition = 2;
            partList_SearchWord.Hidden = true;
            partList_TypeCode.Header.VisiblePosition = 3;
            partList_Method.Header.VisiblePosition = 5;
            partList_NonStock.Header.VisiblePosition = 4;
            partList_ProdCode.Header.VisiblePosition = 6;
            partList_ClassID.Header.VisiblePosition = 7;
            partList_OnHold.Header.VisiblePosition = 8;
            partList_OnHold.Hidden = true;
            partList_InActive.Header.VisiblePosition = 9;
            partList_InActive.Hidden = true;
            partList_TrackLots.Header.VisiblePosition = 10;
            partList_PhantomBom.Header.VisiblePosition = 11;
            partList_PhantomBom.Hidden = true;
            partList_TrackSerialNum.Header.VisiblePosition = 12;
            partList_TrackDimension.Header.VisiblePosition = 13;
            partList_Company.Header.VisiblePosition = 14;
            partList_Company.Hidden = true;
            partList_IUM.Header.VisiblePosition = 15;
            partList_IUM.Hidden = true;
            partList_PUM.Header.VisiblePosition = 16;
            partList_PUM.Hidden = true;
            partList_QtyBearing.Header.VisiblePosition = 17;
            partList_QtyBearing.Hidden = true;
            partList_LotMfgBatch.Header.VisiblePosition = 18;
            partList_LotMfgBatch.Hidden = true;
            partList_LotBatch.Header.VisiblePosition = 20;
            partList_LotBatch.Hidden = true;
            partList_LotMfgLot.Header.VisiblePosition = 22;
            partList_LotMfgLot.Hidden = true;
            partList_LotHeat.Header.VisiblePosition = 24;
            partList_LotHeat.Hidden = true;
            partList_LotFirmware.Header.VisiblePosition = 25;
            partList_LotFirmware.Hidden = true;
            partList_LotBeforeDt.Header.VisiblePosition = 26;
            partList_LotBeforeDt.Hidden = true;
            partList_LotMfgDt.Header.VisiblePosition = 27;
            partList_LotMfgDt.Hidden = true;
            partList_LotCureDt.Header.VisiblePosition = 28;
            partList_LotCureDt.Hidden = true;
            partList_LotExpDt.Header.VisiblePosition = 29;
            partList_LotExpDt.Hidden = true;
            partList_SysRowID.Header.VisiblePosition = 30;
            partList_SysRowID.Hidden = true;
            partList_RowMod.Header.VisiblePosition = 21;
            partList_RowMod.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            partList_PartNum,
            partList_PartDescription,
            partList_SearchWord,
            partList_TypeCode,
            partList_Method,
            partList_NonStock,
            partList_ProdCode,
            partList_ClassID,
            partList_OnHold,
            partList_InActive,
            partList_TrackLots,
            partList_PhantomBom,
            partList_TrackSerialNum,
            partList_TrackDimension,
            partList_Company,
            partList_IUM,
            partList_PUM,
            partList_QtyBearing,
            partList_LotMfgBatch,
            partList_LotBatch,
            partList_LotMfgLot,
            partList_LotHeat,
            partList_LotFirmware,
            partList_LotBeforeDt,
            partList_LotMfgDt,
            partList_LotCureDt,
            partList_LotExpDt,
            partList_SysRowID,
            partList_RowMod});
            this.grdPart.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdPart.DisplayLayout.MaxBandDepth = 1;
            this.grdPart.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdPart.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdPart.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdPart.DocCurrencyCols = new string[0];
            this.grdPart.EpiBinding = "partList";
            this.grdPart.EpiGuid = "28070f1d-69c0-49ff-90c4-4d1553f2e12d";
            this.grdPart.Location = new System.Drawing.Point(6, 34);
            this.grdPart.Name = "grdPart";
            this.grdPart.PreserveColSettings = new string[0];
            this.grdPart.Size = new System.Drawing.Size(484, 303);
            this.grdPart.TabIndex = 74;
            resources.ApplyResources(this.grdPart, "grdPart");
            // 
            // partListDataSet1
            // 
            this.partListDataSet1.DataSetName = "PartListDataSet";
            this.partListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.partListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnPartLookup
            // 
            this.btnPartLookup.DBColumn = "PartList";
            this.btnPartLookup.EpiBinding = "ReportParam.PartList";
            this.btnPartLookup.EpiGuid = "05672cdd-3a87-4a78-b718-ec0ec6fcda99";
            this.btnPartLookup.Location = new System.Drawing.Point(6, 7);
            this.btnPartLookup.Name = "btnPartLookup";
            this.btnPartLookup.Size = new System.Drawing.Size(96, 22);
            this.btnPartLookup.TabIndex = 91;
            resources.ApplyResources(this.btnPartLookup, "btnPartLookup");
            this.btnPartLookup.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // partPanel
            // 
            this.Controls.Add(this.btnPartLookup);
            this.Controls.Add(this.grdPart);
            this.Name = "partPanel";
            this.Size = new System.Drawing.Size(496, 344);
            this.Controls.SetChildIndex(this.grdPart, 0);
            this.Controls.SetChildIndex(this.btnPartLookup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Erp.BO.PartListDataSet partListDataSet1;
        public Ice.Lib.Framework.EpiUltraGrid grdPart;
        private Ice.Lib.Framework.EpiButton btnPartLookup;
    }
}
