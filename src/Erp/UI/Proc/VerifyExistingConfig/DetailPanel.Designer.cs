namespace Erp.UI.Proc.VerifyExistingConfig
{
   using Ice.Lib.Framework;
   using Ice.Lib.Searches;
   using Ice.Lib.Customization;
   using Ice.Lib.ExtendedProps;
   using Ice.UI.FormFunctions;
   using Ice.Lib;
   using Ice.Lib.Exceptions;

   public class DetailPanel : EpiBasePanel
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      public DetailPanel()
      {
         InitializeComponent();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if(disposing && (components != null))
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
          this.components = new System.ComponentModel.Container();
          Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
          Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
         this.txtPart = new Ice.Lib.Framework.EpiTextBox();
         this.lblPart = new Ice.Lib.Framework.EpiLabel();
         this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
         this.lblVerifyJobs = new Ice.Lib.Framework.EpiLabel();
         this.lblVerifyOrders = new Ice.Lib.Framework.EpiLabel();
         this.lblVerifyQuotes = new Ice.Lib.Framework.EpiLabel();
         this.lblUpdateSIValues = new Ice.Lib.Framework.EpiBoundLabel();
         this.chkVerifyJobs = new Ice.Lib.Framework.EpiCheckBox();
         this.chkVerifyOrders = new Ice.Lib.Framework.EpiCheckBox();
         this.chkVerifyQuotes = new Ice.Lib.Framework.EpiCheckBox();
         this.chkUpdateSIValues = new Ice.Lib.Framework.EpiCheckBox();
         this.lblFilename = new Ice.Lib.Framework.EpiLabel();
         this.txtFilename = new Ice.Lib.Framework.EpiTextBox();
         ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
         this.grpFilter.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtPart)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
         this.groupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chkVerifyJobs)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkVerifyOrders)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkVerifyQuotes)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkUpdateSIValues)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFilename)).BeginInit();
         this.SuspendLayout();
         // 
         // grpFilter
         // 
         this.grpFilter.Controls.Add(this.txtPart);
         this.grpFilter.Controls.Add(this.lblPart);
         this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
         this.grpFilter.Location = new System.Drawing.Point(6, 177);
         this.grpFilter.Name = "grpFilter";
         this.grpFilter.Size = new System.Drawing.Size(603, 54);
         this.grpFilter.TabIndex = 222;
         resources.ApplyResources(this.grpFilter, "grpFilter");
         // 
         // txtPart
         // 
         resources.ApplyResources(appearance1, "appearance1");
         this.txtPart.Appearance = appearance1;
         this.txtPart.AutoSize = false;
         this.txtPart.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
         this.txtPart.EpiLabel = "lblPart";
         this.txtPart.Location = new System.Drawing.Point(302, 19);
         this.txtPart.Name = "txtPart";
         this.txtPart.ReadOnly = true;
         this.txtPart.Size = new System.Drawing.Size(184, 20);
         this.txtPart.TabIndex = 21;
         resources.ApplyResources(this.txtPart, "txtPart");
         // 
         // lblPart
         // 
         resources.ApplyResources(appearance2, "appearance2");
         this.lblPart.Appearance = appearance2;
         this.lblPart.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
         this.lblPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblPart.Location = new System.Drawing.Point(244, 19);
         this.lblPart.Name = "lblPart";
         this.lblPart.Size = new System.Drawing.Size(55, 20);
         this.lblPart.TabIndex = 14;
         resources.ApplyResources(this.lblPart, "lblPart");
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.lblVerifyJobs);
         this.groupBox1.Controls.Add(this.lblVerifyOrders);
         this.groupBox1.Controls.Add(this.lblVerifyQuotes);
         this.groupBox1.Controls.Add(this.lblUpdateSIValues);
         this.groupBox1.Controls.Add(this.chkVerifyJobs);
         this.groupBox1.Controls.Add(this.chkVerifyOrders);
         this.groupBox1.Controls.Add(this.chkVerifyQuotes);
         this.groupBox1.Controls.Add(this.chkUpdateSIValues);
         this.groupBox1.Controls.Add(this.lblFilename);
         this.groupBox1.Controls.Add(this.txtFilename);
         this.groupBox1.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
         this.groupBox1.Location = new System.Drawing.Point(6, 6);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(603, 168);
         this.groupBox1.TabIndex = 221;
         // 
         // lblVerifyJobs
         // 
         resources.ApplyResources(appearance3, "appearance3");
         this.lblVerifyJobs.Appearance = appearance3;
         this.lblVerifyJobs.EpiGuid = "495ebff4-60b7-442c-adda-e5b89a4bb5c1";
         this.lblVerifyJobs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblVerifyJobs.Location = new System.Drawing.Point(73, 122);
         this.lblVerifyJobs.Name = "lblVerifyJobs";
         this.lblVerifyJobs.Size = new System.Drawing.Size(396, 20);
         this.lblVerifyJobs.TabIndex = 117;
         resources.ApplyResources(this.lblVerifyJobs, "lblVerifyJobs");
         // 
         // lblVerifyOrders
         // 
         resources.ApplyResources(appearance4, "appearance4");
         this.lblVerifyOrders.Appearance = appearance4;
         this.lblVerifyOrders.EpiGuid = "8a1f7be1-f0b9-4608-af11-558552e39b8c";
         this.lblVerifyOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblVerifyOrders.Location = new System.Drawing.Point(73, 96);
         this.lblVerifyOrders.Name = "lblVerifyOrders";
         this.lblVerifyOrders.Size = new System.Drawing.Size(396, 20);
         this.lblVerifyOrders.TabIndex = 116;
         resources.ApplyResources(this.lblVerifyOrders, "lblVerifyOrders");
         // 
         // lblVerifyQuotes
         // 
         resources.ApplyResources(appearance5, "appearance5");
         this.lblVerifyQuotes.Appearance = appearance5;
         this.lblVerifyQuotes.EpiGuid = "39a225ca-76b6-4880-b7ad-be84bf91de4d";
         this.lblVerifyQuotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblVerifyQuotes.Location = new System.Drawing.Point(73, 70);
         this.lblVerifyQuotes.Name = "lblVerifyQuotes";
         this.lblVerifyQuotes.Size = new System.Drawing.Size(396, 20);
         this.lblVerifyQuotes.TabIndex = 115;
         resources.ApplyResources(this.lblVerifyQuotes, "lblVerifyQuotes");
         // 
         // lblUpdateSIValues
         // 
         resources.ApplyResources(appearance6, "appearance6");
         this.lblUpdateSIValues.Appearance = appearance6;
         this.lblUpdateSIValues.DBColumn = null;
         this.lblUpdateSIValues.EpiGuid = "09b422d4-2ccb-4e6f-8436-402a4b705d7f";
         this.lblUpdateSIValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblUpdateSIValues.Location = new System.Drawing.Point(6, 44);
         this.lblUpdateSIValues.Name = "lblUpdateSIValues";
         this.lblUpdateSIValues.Size = new System.Drawing.Size(463, 20);
         this.lblUpdateSIValues.TabIndex = 114;
         resources.ApplyResources(this.lblUpdateSIValues, "lblUpdateSIValues");
         // 
         // chkVerifyJobs
         // 
         this.chkVerifyJobs.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkVerifyJobs.DBColumn = "VerifyExistingJobs";
         this.chkVerifyJobs.EpiBinding = "ReportParam.VerifyExistingJobs";
         this.chkVerifyJobs.EpiGuid = "5b2609af-6dbe-46ed-9e0b-125fb1715fb3";
         this.chkVerifyJobs.EpiLabel = "lblVerifyJobs";
         this.chkVerifyJobs.Location = new System.Drawing.Point(475, 122);
         this.chkVerifyJobs.Name = "chkVerifyJobs";
         this.chkVerifyJobs.Size = new System.Drawing.Size(20, 20);
         this.chkVerifyJobs.TabIndex = 113;
         // 
         // chkVerifyOrders
         // 
         this.chkVerifyOrders.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkVerifyOrders.DBColumn = "VerifyExistingOrders";
         this.chkVerifyOrders.EpiBinding = "ReportParam.VerifyExistingOrders";
         this.chkVerifyOrders.EpiGuid = "f8f971d5-7d8b-4ee0-bf1f-8d274979ed2b";
         this.chkVerifyOrders.EpiLabel = "lblVerifyOrders";
         this.chkVerifyOrders.Location = new System.Drawing.Point(475, 96);
         this.chkVerifyOrders.Name = "chkVerifyOrders";
         this.chkVerifyOrders.Size = new System.Drawing.Size(20, 20);
         this.chkVerifyOrders.TabIndex = 112;
         // 
         // chkVerifyQuotes
         // 
         this.chkVerifyQuotes.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkVerifyQuotes.DBColumn = "VerifyExistingQuotes";
         this.chkVerifyQuotes.EpiBinding = "ReportParam.VerifyExistingQuotes";
         this.chkVerifyQuotes.EpiGuid = "ba65e4d0-8d38-46fd-89db-a4c814977ebc";
         this.chkVerifyQuotes.EpiLabel = "lblVerifyQuotes";
         this.chkVerifyQuotes.Location = new System.Drawing.Point(475, 70);
         this.chkVerifyQuotes.Name = "chkVerifyQuotes";
         this.chkVerifyQuotes.Size = new System.Drawing.Size(20, 20);
         this.chkVerifyQuotes.TabIndex = 111;
         // 
         // chkUpdateSIValues
         // 
         this.chkUpdateSIValues.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkUpdateSIValues.DBColumn = "UpdateSIValues";
         this.chkUpdateSIValues.EpiBinding = "ReportParam.UpdateSIValues";
         this.chkUpdateSIValues.EpiGuid = "829cbb52-5a07-4c17-8d8e-19ce4fdaefa7";
         this.chkUpdateSIValues.EpiLabel = "lblUpdateSIValues";
         this.chkUpdateSIValues.Location = new System.Drawing.Point(475, 44);
         this.chkUpdateSIValues.Name = "chkUpdateSIValues";
         this.chkUpdateSIValues.Size = new System.Drawing.Size(20, 20);
         this.chkUpdateSIValues.TabIndex = 2;
         // 
         // lblFilename
         // 
         resources.ApplyResources(appearance7, "appearance7");
         this.lblFilename.Appearance = appearance7;
         this.lblFilename.EpiGuid = "20364704-8b10-47e3-b82a-f65da9e00fd9";
         this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblFilename.Location = new System.Drawing.Point(137, 18);
         this.lblFilename.Name = "lblFilename";
         this.lblFilename.Size = new System.Drawing.Size(159, 20);
         this.lblFilename.TabIndex = 0;
         resources.ApplyResources(this.lblFilename, "lblFilename");
         // 
         // txtFilename
         // 
         resources.ApplyResources(appearance8, "appearance8");
         this.txtFilename.Appearance = appearance8;
         this.txtFilename.AutoSize = false;
         this.txtFilename.DBColumn = "LogFileName";
         this.txtFilename.EpiBinding = "ReportParam.LogFileName";
         this.txtFilename.EpiGuid = "7284ebe5-7501-4006-a81a-9d7452920b2b";
         this.txtFilename.EpiLabel = "lblFilename";
         this.txtFilename.Location = new System.Drawing.Point(302, 18);
         this.txtFilename.Name = "txtFilename";
         this.txtFilename.Size = new System.Drawing.Size(184, 20);
         this.txtFilename.TabIndex = 1;
         // 
         // DetailPanel
         // 
         this.AutoScroll = true;
         this.Controls.Add(this.grpFilter);
         this.Controls.Add(this.groupBox1);
         this.Name = "DetailPanel";
         this.Size = new System.Drawing.Size(612, 246);
         this.Controls.SetChildIndex(this.groupBox1, 0);
         this.Controls.SetChildIndex(this.grpFilter, 0);
         ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
         this.grpFilter.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.txtPart)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
         this.groupBox1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.chkVerifyJobs)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkVerifyOrders)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkVerifyQuotes)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkUpdateSIValues)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtFilename)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private EpiGroupBox grpFilter;
      private EpiGroupBox groupBox1;
      public EpiTextBox txtPart;
      private EpiLabel lblPart;
      private EpiLabel lblFilename;
      public EpiTextBox txtFilename;
      private EpiCheckBox chkUpdateSIValues;
      private EpiBoundLabel lblUpdateSIValues;
      private EpiCheckBox chkVerifyQuotes;
      private EpiCheckBox chkVerifyOrders;
      private EpiCheckBox chkVerifyJobs;
      private EpiLabel lblVerifyQuotes;
      private EpiLabel lblVerifyOrders;
      private EpiLabel lblVerifyJobs;
   }
}
