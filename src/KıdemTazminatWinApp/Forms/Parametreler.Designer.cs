using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace KıdemTazminatWinApp.Forms
{
    partial class Parametreler
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parametreler));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.txtCalisanAdres = new DevExpress.XtraEditors.MemoEdit();
            this.txtTCKimlik = new DevExpress.XtraEditors.TextEdit();
            this.txtAdSoyad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.txtisyeriAdresi = new DevExpress.XtraEditors.MemoEdit();
            this.txtVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.txtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txtSSKSicilNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtIsverenUnvan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.txtihbarGun4 = new DevExpress.XtraEditors.TextEdit();
            this.txtihbarGun3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtihbarGun2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtihbarGun1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.txtGvDilim5 = new DevExpress.XtraEditors.CalcEdit();
            this.txtGvDilim4 = new DevExpress.XtraEditors.CalcEdit();
            this.txtGvDilim3 = new DevExpress.XtraEditors.CalcEdit();
            this.txtGvDilim2 = new DevExpress.XtraEditors.CalcEdit();
            this.txtGvDilim1 = new DevExpress.XtraEditors.CalcEdit();
            this.txtGvOran5 = new DevExpress.XtraEditors.TextEdit();
            this.txtGvOran4 = new DevExpress.XtraEditors.TextEdit();
            this.txtGvOran3 = new DevExpress.XtraEditors.TextEdit();
            this.txtGvOran2 = new DevExpress.XtraEditors.TextEdit();
            this.txtGvOran1 = new DevExpress.XtraEditors.TextEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.txtGelirVergisiMatrahi = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtKidemTazminatiTavani = new DevExpress.XtraEditors.TextEdit();
            this.txtKidemGunu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtDamgaVergisiOrani = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Kaydet = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalisanAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCKimlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).BeginInit();
            this.groupControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtisyeriAdresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSKSicilNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsverenUnvan.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarGun4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarGun3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarGun2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarGun1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelirVergisiMatrahi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemTazminatiTavani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemGunu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDamgaVergisiOrani.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(457, 464);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupControl14);
            this.tabPage1.Controls.Add(this.groupControl13);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(449, 439);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Bilgiler";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.txtCalisanAdres);
            this.groupControl14.Controls.Add(this.txtTCKimlik);
            this.groupControl14.Controls.Add(this.txtAdSoyad);
            this.groupControl14.Controls.Add(this.labelControl43);
            this.groupControl14.Controls.Add(this.labelControl44);
            this.groupControl14.Controls.Add(this.labelControl45);
            this.groupControl14.Location = new System.Drawing.Point(6, 245);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(432, 186);
            this.groupControl14.TabIndex = 2;
            this.groupControl14.Text = "Çalışan Bilgileri ";
            // 
            // txtCalisanAdres
            // 
            this.txtCalisanAdres.Location = new System.Drawing.Point(95, 102);
            this.txtCalisanAdres.Name = "txtCalisanAdres";
            this.txtCalisanAdres.Size = new System.Drawing.Size(332, 68);
            this.txtCalisanAdres.TabIndex = 2;
            // 
            // txtTCKimlik
            // 
            this.txtTCKimlik.Location = new System.Drawing.Point(95, 71);
            this.txtTCKimlik.Name = "txtTCKimlik";
            this.txtTCKimlik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTCKimlik.Properties.Appearance.Options.UseFont = true;
            this.txtTCKimlik.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTCKimlik.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTCKimlik.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTCKimlik.Size = new System.Drawing.Size(332, 24);
            this.txtTCKimlik.TabIndex = 1;
            // 
            // txtAdSoyad
            // 
            this.txtAdSoyad.Location = new System.Drawing.Point(95, 41);
            this.txtAdSoyad.Name = "txtAdSoyad";
            this.txtAdSoyad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAdSoyad.Properties.Appearance.Options.UseFont = true;
            this.txtAdSoyad.Properties.DisplayFormat.FormatString = "n0";
            this.txtAdSoyad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAdSoyad.Properties.EditFormat.FormatString = "n0";
            this.txtAdSoyad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAdSoyad.Size = new System.Drawing.Size(332, 24);
            this.txtAdSoyad.TabIndex = 0;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(6, 135);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(36, 16);
            this.labelControl43.TabIndex = 1;
            this.labelControl43.Text = "Adresi";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(6, 76);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(72, 16);
            this.labelControl44.TabIndex = 1;
            this.labelControl44.Text = "TC Kimlik No";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(5, 46);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(60, 16);
            this.labelControl45.TabIndex = 1;
            this.labelControl45.Text = "Adı Soyadı";
            // 
            // groupControl13
            // 
            this.groupControl13.Controls.Add(this.txtisyeriAdresi);
            this.groupControl13.Controls.Add(this.txtVergiNo);
            this.groupControl13.Controls.Add(this.txtVergiDairesi);
            this.groupControl13.Controls.Add(this.labelControl36);
            this.groupControl13.Controls.Add(this.txtSSKSicilNo);
            this.groupControl13.Controls.Add(this.labelControl37);
            this.groupControl13.Controls.Add(this.txtIsverenUnvan);
            this.groupControl13.Controls.Add(this.labelControl40);
            this.groupControl13.Controls.Add(this.labelControl38);
            this.groupControl13.Controls.Add(this.labelControl39);
            this.groupControl13.Location = new System.Drawing.Point(6, 6);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(432, 233);
            this.groupControl13.TabIndex = 0;
            this.groupControl13.Text = "İşveren Bilgileri ";
            // 
            // txtisyeriAdresi
            // 
            this.txtisyeriAdresi.Location = new System.Drawing.Point(95, 102);
            this.txtisyeriAdresi.Name = "txtisyeriAdresi";
            this.txtisyeriAdresi.Size = new System.Drawing.Size(332, 58);
            this.txtisyeriAdresi.TabIndex = 2;
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Location = new System.Drawing.Point(95, 199);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVergiNo.Properties.Appearance.Options.UseFont = true;
            this.txtVergiNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVergiNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVergiNo.Size = new System.Drawing.Size(332, 24);
            this.txtVergiNo.TabIndex = 4;
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.Location = new System.Drawing.Point(95, 166);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVergiDairesi.Properties.Appearance.Options.UseFont = true;
            this.txtVergiDairesi.Size = new System.Drawing.Size(332, 24);
            this.txtVergiDairesi.TabIndex = 3;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(6, 204);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(49, 16);
            this.labelControl36.TabIndex = 1;
            this.labelControl36.Text = "Vergi No";
            // 
            // txtSSKSicilNo
            // 
            this.txtSSKSicilNo.Location = new System.Drawing.Point(95, 71);
            this.txtSSKSicilNo.Name = "txtSSKSicilNo";
            this.txtSSKSicilNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSSKSicilNo.Properties.Appearance.Options.UseFont = true;
            this.txtSSKSicilNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSSKSicilNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSSKSicilNo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtSSKSicilNo.Size = new System.Drawing.Size(332, 24);
            this.txtSSKSicilNo.TabIndex = 1;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(6, 171);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(73, 16);
            this.labelControl37.TabIndex = 1;
            this.labelControl37.Text = "Vergi Dairesi";
            // 
            // txtIsverenUnvan
            // 
            this.txtIsverenUnvan.Location = new System.Drawing.Point(95, 41);
            this.txtIsverenUnvan.Name = "txtIsverenUnvan";
            this.txtIsverenUnvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIsverenUnvan.Properties.Appearance.Options.UseFont = true;
            this.txtIsverenUnvan.Properties.DisplayFormat.FormatString = "n0";
            this.txtIsverenUnvan.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIsverenUnvan.Properties.EditFormat.FormatString = "n0";
            this.txtIsverenUnvan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIsverenUnvan.Size = new System.Drawing.Size(332, 24);
            this.txtIsverenUnvan.TabIndex = 0;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(6, 116);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(36, 16);
            this.labelControl40.TabIndex = 1;
            this.labelControl40.Text = "Adresi";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(6, 76);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(69, 16);
            this.labelControl38.TabIndex = 1;
            this.labelControl38.Text = "SSK Sicil No";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(5, 46);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(84, 16);
            this.labelControl39.TabIndex = 1;
            this.labelControl39.Text = "İşveren Ünvanı";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupControl8);
            this.tabPage2.Controls.Add(this.groupControl9);
            this.tabPage2.Controls.Add(this.groupControl7);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(449, 435);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Vergi Dilimleri ve Oranlar";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.txtihbarGun4);
            this.groupControl8.Controls.Add(this.txtihbarGun3);
            this.groupControl8.Controls.Add(this.labelControl24);
            this.groupControl8.Controls.Add(this.txtihbarGun2);
            this.groupControl8.Controls.Add(this.labelControl25);
            this.groupControl8.Controls.Add(this.txtihbarGun1);
            this.groupControl8.Controls.Add(this.labelControl26);
            this.groupControl8.Controls.Add(this.labelControl27);
            this.groupControl8.Location = new System.Drawing.Point(295, 177);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(140, 202);
            this.groupControl8.TabIndex = 1;
            this.groupControl8.Text = "İhbar Tzm Günleri";
            // 
            // txtihbarGun4
            // 
            this.txtihbarGun4.EditValue = "56";
            this.txtihbarGun4.Location = new System.Drawing.Point(88, 110);
            this.txtihbarGun4.Name = "txtihbarGun4";
            this.txtihbarGun4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtihbarGun4.Properties.Appearance.Options.UseFont = true;
            this.txtihbarGun4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtihbarGun4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtihbarGun4.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtihbarGun4.Size = new System.Drawing.Size(44, 24);
            this.txtihbarGun4.TabIndex = 3;
            // 
            // txtihbarGun3
            // 
            this.txtihbarGun3.EditValue = "42";
            this.txtihbarGun3.Location = new System.Drawing.Point(88, 84);
            this.txtihbarGun3.Name = "txtihbarGun3";
            this.txtihbarGun3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtihbarGun3.Properties.Appearance.Options.UseFont = true;
            this.txtihbarGun3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtihbarGun3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtihbarGun3.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtihbarGun3.Size = new System.Drawing.Size(44, 24);
            this.txtihbarGun3.TabIndex = 2;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(7, 113);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(69, 16);
            this.labelControl24.TabIndex = 1;
            this.labelControl24.Text = "37 Ay Üzeri ";
            // 
            // txtihbarGun2
            // 
            this.txtihbarGun2.EditValue = "28";
            this.txtihbarGun2.Location = new System.Drawing.Point(88, 56);
            this.txtihbarGun2.Name = "txtihbarGun2";
            this.txtihbarGun2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtihbarGun2.Properties.Appearance.Options.UseFont = true;
            this.txtihbarGun2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtihbarGun2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtihbarGun2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtihbarGun2.Size = new System.Drawing.Size(44, 24);
            this.txtihbarGun2.TabIndex = 1;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(7, 87);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(74, 16);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Text = "19-36 Ay için";
            // 
            // txtihbarGun1
            // 
            this.txtihbarGun1.EditValue = "14";
            this.txtihbarGun1.Location = new System.Drawing.Point(88, 28);
            this.txtihbarGun1.Name = "txtihbarGun1";
            this.txtihbarGun1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtihbarGun1.Properties.Appearance.Options.UseFont = true;
            this.txtihbarGun1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtihbarGun1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtihbarGun1.Properties.DisplayFormat.FormatString = "n0";
            this.txtihbarGun1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtihbarGun1.Properties.EditFormat.FormatString = "n0";
            this.txtihbarGun1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtihbarGun1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtihbarGun1.Size = new System.Drawing.Size(44, 24);
            this.txtihbarGun1.TabIndex = 0;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(7, 59);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(67, 16);
            this.labelControl26.TabIndex = 1;
            this.labelControl26.Text = "7-18 Ay için";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(7, 31);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 16);
            this.labelControl27.TabIndex = 1;
            this.labelControl27.Text = "0-6 Ay için";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.txtGvDilim5);
            this.groupControl9.Controls.Add(this.txtGvDilim4);
            this.groupControl9.Controls.Add(this.txtGvDilim3);
            this.groupControl9.Controls.Add(this.txtGvDilim2);
            this.groupControl9.Controls.Add(this.txtGvDilim1);
            this.groupControl9.Controls.Add(this.txtGvOran5);
            this.groupControl9.Controls.Add(this.txtGvOran4);
            this.groupControl9.Controls.Add(this.txtGvOran3);
            this.groupControl9.Controls.Add(this.txtGvOran2);
            this.groupControl9.Controls.Add(this.txtGvOran1);
            this.groupControl9.Location = new System.Drawing.Point(6, 177);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(283, 202);
            this.groupControl9.TabIndex = 2;
            this.groupControl9.Text = "Gelir Vergisi Oran ve Dilimleri";
            // 
            // txtGvDilim5
            // 
            this.txtGvDilim5.EditValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtGvDilim5.Location = new System.Drawing.Point(60, 149);
            this.txtGvDilim5.Name = "txtGvDilim5";
            this.txtGvDilim5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvDilim5.Properties.Appearance.Options.UseFont = true;
            this.txtGvDilim5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGvDilim5.Properties.DisplayFormat.FormatString = "n2";
            this.txtGvDilim5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim5.Properties.EditFormat.FormatString = "n2";
            this.txtGvDilim5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim5.Size = new System.Drawing.Size(218, 24);
            this.txtGvDilim5.TabIndex = 9;
            // 
            // txtGvDilim4
            // 
            this.txtGvDilim4.EditValue = new decimal(new int[] {
            4300000,
            0,
            0,
            0});
            this.txtGvDilim4.Location = new System.Drawing.Point(60, 119);
            this.txtGvDilim4.Name = "txtGvDilim4";
            this.txtGvDilim4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvDilim4.Properties.Appearance.Options.UseFont = true;
            this.txtGvDilim4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGvDilim4.Properties.DisplayFormat.FormatString = "n2";
            this.txtGvDilim4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim4.Properties.EditFormat.FormatString = "n2";
            this.txtGvDilim4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim4.Size = new System.Drawing.Size(218, 24);
            this.txtGvDilim4.TabIndex = 7;
            // 
            // txtGvDilim3
            // 
            this.txtGvDilim3.EditValue = new decimal(new int[] {
            1200000,
            0,
            0,
            0});
            this.txtGvDilim3.Location = new System.Drawing.Point(60, 89);
            this.txtGvDilim3.Name = "txtGvDilim3";
            this.txtGvDilim3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvDilim3.Properties.Appearance.Options.UseFont = true;
            this.txtGvDilim3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGvDilim3.Properties.DisplayFormat.FormatString = "n2";
            this.txtGvDilim3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim3.Properties.EditFormat.FormatString = "n2";
            this.txtGvDilim3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim3.Size = new System.Drawing.Size(218, 24);
            this.txtGvDilim3.TabIndex = 5;
            // 
            // txtGvDilim2
            // 
            this.txtGvDilim2.EditValue = new decimal(new int[] {
            330000,
            0,
            0,
            0});
            this.txtGvDilim2.Location = new System.Drawing.Point(60, 59);
            this.txtGvDilim2.Name = "txtGvDilim2";
            this.txtGvDilim2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvDilim2.Properties.Appearance.Options.UseFont = true;
            this.txtGvDilim2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGvDilim2.Properties.DisplayFormat.FormatString = "n2";
            this.txtGvDilim2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim2.Properties.EditFormat.FormatString = "n2";
            this.txtGvDilim2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim2.Size = new System.Drawing.Size(218, 24);
            this.txtGvDilim2.TabIndex = 3;
            // 
            // txtGvDilim1
            // 
            this.txtGvDilim1.EditValue = new decimal(new int[] {
            158000,
            0,
            0,
            0});
            this.txtGvDilim1.Location = new System.Drawing.Point(60, 31);
            this.txtGvDilim1.Name = "txtGvDilim1";
            this.txtGvDilim1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvDilim1.Properties.Appearance.Options.UseFont = true;
            this.txtGvDilim1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGvDilim1.Properties.DisplayFormat.FormatString = "n2";
            this.txtGvDilim1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim1.Properties.EditFormat.FormatString = "n2";
            this.txtGvDilim1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvDilim1.Size = new System.Drawing.Size(218, 24);
            this.txtGvDilim1.TabIndex = 1;
            // 
            // txtGvOran5
            // 
            this.txtGvOran5.EditValue = "40";
            this.txtGvOran5.Location = new System.Drawing.Point(10, 149);
            this.txtGvOran5.Name = "txtGvOran5";
            this.txtGvOran5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvOran5.Properties.Appearance.Options.UseFont = true;
            this.txtGvOran5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGvOran5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGvOran5.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGvOran5.Size = new System.Drawing.Size(44, 24);
            this.txtGvOran5.TabIndex = 8;
            // 
            // txtGvOran4
            // 
            this.txtGvOran4.EditValue = "35";
            this.txtGvOran4.Location = new System.Drawing.Point(10, 122);
            this.txtGvOran4.Name = "txtGvOran4";
            this.txtGvOran4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvOran4.Properties.Appearance.Options.UseFont = true;
            this.txtGvOran4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGvOran4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGvOran4.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGvOran4.Size = new System.Drawing.Size(44, 24);
            this.txtGvOran4.TabIndex = 6;
            // 
            // txtGvOran3
            // 
            this.txtGvOran3.EditValue = "27";
            this.txtGvOran3.Location = new System.Drawing.Point(10, 89);
            this.txtGvOran3.Name = "txtGvOran3";
            this.txtGvOran3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvOran3.Properties.Appearance.Options.UseFont = true;
            this.txtGvOran3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGvOran3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGvOran3.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGvOran3.Size = new System.Drawing.Size(44, 24);
            this.txtGvOran3.TabIndex = 4;
            // 
            // txtGvOran2
            // 
            this.txtGvOran2.EditValue = "20";
            this.txtGvOran2.Location = new System.Drawing.Point(10, 61);
            this.txtGvOran2.Name = "txtGvOran2";
            this.txtGvOran2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvOran2.Properties.Appearance.Options.UseFont = true;
            this.txtGvOran2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGvOran2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGvOran2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGvOran2.Size = new System.Drawing.Size(44, 24);
            this.txtGvOran2.TabIndex = 2;
            // 
            // txtGvOran1
            // 
            this.txtGvOran1.EditValue = "15";
            this.txtGvOran1.Location = new System.Drawing.Point(10, 31);
            this.txtGvOran1.Name = "txtGvOran1";
            this.txtGvOran1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGvOran1.Properties.Appearance.Options.UseFont = true;
            this.txtGvOran1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGvOran1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGvOran1.Properties.DisplayFormat.FormatString = "n0";
            this.txtGvOran1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvOran1.Properties.EditFormat.FormatString = "n0";
            this.txtGvOran1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGvOran1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGvOran1.Size = new System.Drawing.Size(44, 24);
            this.txtGvOran1.TabIndex = 0;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.txtGelirVergisiMatrahi);
            this.groupControl7.Controls.Add(this.labelControl6);
            this.groupControl7.Controls.Add(this.txtKidemTazminatiTavani);
            this.groupControl7.Controls.Add(this.txtKidemGunu);
            this.groupControl7.Controls.Add(this.labelControl20);
            this.groupControl7.Controls.Add(this.txtDamgaVergisiOrani);
            this.groupControl7.Controls.Add(this.labelControl21);
            this.groupControl7.Controls.Add(this.labelControl22);
            this.groupControl7.Location = new System.Drawing.Point(6, 6);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(429, 165);
            this.groupControl7.TabIndex = 0;
            this.groupControl7.Text = "Oranlar";
            // 
            // txtGelirVergisiMatrahi
            // 
            this.txtGelirVergisiMatrahi.Location = new System.Drawing.Point(190, 127);
            this.txtGelirVergisiMatrahi.Name = "txtGelirVergisiMatrahi";
            this.txtGelirVergisiMatrahi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGelirVergisiMatrahi.Properties.Appearance.Options.UseFont = true;
            this.txtGelirVergisiMatrahi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGelirVergisiMatrahi.Properties.DisplayFormat.FormatString = "n2";
            this.txtGelirVergisiMatrahi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGelirVergisiMatrahi.Properties.EditFormat.FormatString = "n2";
            this.txtGelirVergisiMatrahi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGelirVergisiMatrahi.Size = new System.Drawing.Size(152, 24);
            this.txtGelirVergisiMatrahi.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 130);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(160, 16);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "En Son Gelir Vergisi Matrahı";
            // 
            // txtKidemTazminatiTavani
            // 
            this.txtKidemTazminatiTavani.EditValue = "46655,43";
            this.txtKidemTazminatiTavani.Location = new System.Drawing.Point(190, 97);
            this.txtKidemTazminatiTavani.Name = "txtKidemTazminatiTavani";
            this.txtKidemTazminatiTavani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtKidemTazminatiTavani.Properties.Appearance.Options.UseFont = true;
            this.txtKidemTazminatiTavani.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKidemTazminatiTavani.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKidemTazminatiTavani.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKidemTazminatiTavani.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKidemTazminatiTavani.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtKidemTazminatiTavani.Size = new System.Drawing.Size(152, 24);
            this.txtKidemTazminatiTavani.TabIndex = 2;
            // 
            // txtKidemGunu
            // 
            this.txtKidemGunu.EditValue = "30";
            this.txtKidemGunu.Location = new System.Drawing.Point(190, 69);
            this.txtKidemGunu.Name = "txtKidemGunu";
            this.txtKidemGunu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtKidemGunu.Properties.Appearance.Options.UseFont = true;
            this.txtKidemGunu.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKidemGunu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKidemGunu.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtKidemGunu.Size = new System.Drawing.Size(65, 24);
            this.txtKidemGunu.TabIndex = 1;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(14, 98);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(137, 16);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Text = "Kıdem Tazminatı Tavanı";
            // 
            // txtDamgaVergisiOrani
            // 
            this.txtDamgaVergisiOrani.EditValue = "7,59";
            this.txtDamgaVergisiOrani.Location = new System.Drawing.Point(190, 41);
            this.txtDamgaVergisiOrani.Name = "txtDamgaVergisiOrani";
            this.txtDamgaVergisiOrani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDamgaVergisiOrani.Properties.Appearance.Options.UseFont = true;
            this.txtDamgaVergisiOrani.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDamgaVergisiOrani.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDamgaVergisiOrani.Properties.DisplayFormat.FormatString = "n2";
            this.txtDamgaVergisiOrani.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDamgaVergisiOrani.Properties.EditFormat.FormatString = "n2";
            this.txtDamgaVergisiOrani.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDamgaVergisiOrani.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDamgaVergisiOrani.Size = new System.Drawing.Size(65, 24);
            this.txtDamgaVergisiOrani.TabIndex = 0;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(14, 70);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(119, 16);
            this.labelControl21.TabIndex = 1;
            this.labelControl21.Text = "Kıdem Günü 1 Yıl için";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(14, 42);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(163, 16);
            this.labelControl22.TabIndex = 1;
            this.labelControl22.Text = "Damga Vergisi Oranı (Binde)";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Kaydet});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(457, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_Kaydet
            // 
            this.toolStripButton_Kaydet.Image = global::KıdemTazminatWinApp.Properties.Resources.Save;
            this.toolStripButton_Kaydet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Kaydet.Name = "toolStripButton_Kaydet";
            this.toolStripButton_Kaydet.Size = new System.Drawing.Size(79, 28);
            this.toolStripButton_Kaydet.Text = "Kaydet";
            this.toolStripButton_Kaydet.Click += new System.EventHandler(this.toolStripButton_Kaydet_Click);
            // 
            // Parametreler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 495);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(475, 47);
            this.Name = "Parametreler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametreler";
            this.Load += new System.EventHandler(this.Parametreler_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            this.groupControl14.ResumeLayout(false);
            this.groupControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalisanAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCKimlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
            this.groupControl13.ResumeLayout(false);
            this.groupControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtisyeriAdresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSKSicilNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsverenUnvan.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarGun4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarGun3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarGun2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarGun1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvDilim1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGvOran1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelirVergisiMatrahi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemTazminatiTavani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemGunu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDamgaVergisiOrani.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupControl groupControl7;
        private CalcEdit txtGelirVergisiMatrahi;
        private LabelControl labelControl6;
        private TextEdit txtKidemTazminatiTavani;
        private TextEdit txtKidemGunu;
        private LabelControl labelControl20;
        private TextEdit txtDamgaVergisiOrani;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private GroupControl groupControl9;
        private CalcEdit txtGvDilim5;
        private CalcEdit txtGvDilim4;
        private CalcEdit txtGvDilim3;
        private CalcEdit txtGvDilim2;
        private CalcEdit txtGvDilim1;
        private TextEdit txtGvOran5;
        private TextEdit txtGvOran4;
        private TextEdit txtGvOran3;
        private TextEdit txtGvOran2;
        private TextEdit txtGvOran1;
        private GroupControl groupControl8;
        private TextEdit txtihbarGun4;
        private TextEdit txtihbarGun3;
        private LabelControl labelControl24;
        private TextEdit txtihbarGun2;
        private LabelControl labelControl25;
        private TextEdit txtihbarGun1;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private GroupControl groupControl13;
        private MemoEdit txtisyeriAdresi;
        private TextEdit txtVergiNo;
        private TextEdit txtVergiDairesi;
        private LabelControl labelControl36;
        private TextEdit txtSSKSicilNo;
        private LabelControl labelControl37;
        private TextEdit txtIsverenUnvan;
        private LabelControl labelControl40;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        private GroupControl groupControl14;
        private MemoEdit txtCalisanAdres;
        private TextEdit txtTCKimlik;
        private TextEdit txtAdSoyad;
        private LabelControl labelControl43;
        private LabelControl labelControl44;
        private LabelControl labelControl45;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Kaydet;
    }
}
