using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace KidemTazminatWinApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every BeginInit and SuspendLayout here must be matched by EndInit and ResumeLayout
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtOdenecekKidemTazminati = new DevExpress.XtraEditors.CalcEdit();
            this.txtKidemTazminatiDamgaVergisi = new DevExpress.XtraEditors.CalcEdit();
            this.txtHesaplananKidemTazminati = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txtKidemGun = new DevExpress.XtraEditors.TextEdit();
            this.txtKidemAy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtKidemYil = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtKidemToplamGun = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtOdenecekihbarTazminati = new DevExpress.XtraEditors.CalcEdit();
            this.txtHesaplananihbarDamgaVergisi = new DevExpress.XtraEditors.CalcEdit();
            this.txtHesaplananihbarGelirVergisi = new DevExpress.XtraEditors.CalcEdit();
            this.txtHesaplananIhbarTazminati = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.txtHakettigiihbarGunu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtihbarAy = new DevExpress.XtraEditors.TextEdit();
            this.txtihbarToplamGun = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtPCikisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtPGirisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.txtToplamBrutUcret = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtilaveBrutUcret = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtEnSonAylikBrutUcret = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtn_Parametre = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.bildirimlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripFesihBildirimiWord = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripibranameRaporWord = new System.Windows.Forms.ToolStripMenuItem();
            this.raporOluşturToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripFesihBildirimiDevexpressRapor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripibranameDevexpressRapor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripExcelKidemRaporla = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripExcelihbarRaporla = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripWordKidemRaporla = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripWordihbarRaporla = new System.Windows.Forms.ToolStripMenuItem();
            this.raporOluşturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripDevexpressKidemRaporla = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolStripDevexpressIhbarRaporla = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripBtnHesapla = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelWebAdresi = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersiyon = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.hakkındaToolStripMenuItemHakkinda = new System.Windows.Forms.ToolStripMenuItem();
            this.lisansBilgileriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdenecekKidemTazminati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemTazminatiDamgaVergisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananKidemTazminati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemGun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemAy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemYil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemToplamGun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            this.groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdenecekihbarTazminati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananihbarDamgaVergisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananihbarGelirVergisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananIhbarTazminati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHakettigiihbarGunu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarAy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarToplamGun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPCikisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPCikisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPGirisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPGirisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamBrutUcret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtilaveBrutUcret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnSonAylikBrutUcret.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl18);
            this.groupControl6.Controls.Add(this.labelControl14);
            this.groupControl6.Controls.Add(this.labelControl15);
            this.groupControl6.Controls.Add(this.txtOdenecekKidemTazminati);
            this.groupControl6.Controls.Add(this.txtKidemTazminatiDamgaVergisi);
            this.groupControl6.Controls.Add(this.txtHesaplananKidemTazminati);
            this.groupControl6.Location = new System.Drawing.Point(294, 219);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(432, 165);
            this.groupControl6.TabIndex = 3;
            this.groupControl6.Text = "Hesaplanan Kıdem Tazminatı";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(14, 101);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(155, 16);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "Ödenecek Kıdem Tazminatı";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(14, 73);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(83, 16);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "Damga Vergisi";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(14, 45);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(95, 16);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "Kıdem Tazminatı";
            // 
            // txtOdenecekKidemTazminati
            // 
            this.txtOdenecekKidemTazminati.Location = new System.Drawing.Point(194, 100);
            this.txtOdenecekKidemTazminati.Name = "txtOdenecekKidemTazminati";
            this.txtOdenecekKidemTazminati.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtOdenecekKidemTazminati.Properties.Appearance.Options.UseFont = true;
            this.txtOdenecekKidemTazminati.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtOdenecekKidemTazminati.Properties.DisplayFormat.FormatString = "n2";
            this.txtOdenecekKidemTazminati.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOdenecekKidemTazminati.Properties.EditFormat.FormatString = "n2";
            this.txtOdenecekKidemTazminati.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOdenecekKidemTazminati.Size = new System.Drawing.Size(221, 24);
            this.txtOdenecekKidemTazminati.TabIndex = 2;
            // 
            // txtKidemTazminatiDamgaVergisi
            // 
            this.txtKidemTazminatiDamgaVergisi.Location = new System.Drawing.Point(194, 72);
            this.txtKidemTazminatiDamgaVergisi.Name = "txtKidemTazminatiDamgaVergisi";
            this.txtKidemTazminatiDamgaVergisi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtKidemTazminatiDamgaVergisi.Properties.Appearance.Options.UseFont = true;
            this.txtKidemTazminatiDamgaVergisi.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtKidemTazminatiDamgaVergisi.Properties.DisplayFormat.FormatString = "n2";
            this.txtKidemTazminatiDamgaVergisi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKidemTazminatiDamgaVergisi.Properties.EditFormat.FormatString = "n2";
            this.txtKidemTazminatiDamgaVergisi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKidemTazminatiDamgaVergisi.Size = new System.Drawing.Size(221, 24);
            this.txtKidemTazminatiDamgaVergisi.TabIndex = 1;
            // 
            // txtHesaplananKidemTazminati
            // 
            this.txtHesaplananKidemTazminati.Location = new System.Drawing.Point(194, 44);
            this.txtHesaplananKidemTazminati.Name = "txtHesaplananKidemTazminati";
            this.txtHesaplananKidemTazminati.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHesaplananKidemTazminati.Properties.Appearance.Options.UseFont = true;
            this.txtHesaplananKidemTazminati.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtHesaplananKidemTazminati.Properties.DisplayFormat.FormatString = "n2";
            this.txtHesaplananKidemTazminati.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHesaplananKidemTazminati.Properties.EditFormat.FormatString = "n2";
            this.txtHesaplananKidemTazminati.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHesaplananKidemTazminati.Size = new System.Drawing.Size(221, 24);
            this.txtHesaplananKidemTazminati.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.txtKidemGun);
            this.groupControl4.Controls.Add(this.txtKidemAy);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.txtKidemYil);
            this.groupControl4.Controls.Add(this.labelControl16);
            this.groupControl4.Controls.Add(this.txtKidemToplamGun);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Location = new System.Drawing.Point(12, 219);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(276, 165);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "Kıdem Günleri";
            // 
            // txtKidemGun
            // 
            this.txtKidemGun.Location = new System.Drawing.Point(140, 130);
            this.txtKidemGun.Name = "txtKidemGun";
            this.txtKidemGun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtKidemGun.Properties.Appearance.Options.UseFont = true;
            this.txtKidemGun.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtKidemGun.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKidemGun.Size = new System.Drawing.Size(125, 24);
            this.txtKidemGun.TabIndex = 3;
            // 
            // txtKidemAy
            // 
            this.txtKidemAy.Location = new System.Drawing.Point(140, 100);
            this.txtKidemAy.Name = "txtKidemAy";
            this.txtKidemAy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtKidemAy.Properties.Appearance.Options.UseFont = true;
            this.txtKidemAy.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtKidemAy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKidemAy.Size = new System.Drawing.Size(125, 24);
            this.txtKidemAy.TabIndex = 2;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(14, 126);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(61, 16);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "Kıdem Gün";
            // 
            // txtKidemYil
            // 
            this.txtKidemYil.Location = new System.Drawing.Point(140, 68);
            this.txtKidemYil.Name = "txtKidemYil";
            this.txtKidemYil.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtKidemYil.Properties.Appearance.Options.UseFont = true;
            this.txtKidemYil.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtKidemYil.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKidemYil.Size = new System.Drawing.Size(125, 24);
            this.txtKidemYil.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(14, 98);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(56, 16);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "Kıdem Ayı";
            // 
            // txtKidemToplamGun
            // 
            this.txtKidemToplamGun.Location = new System.Drawing.Point(140, 40);
            this.txtKidemToplamGun.Name = "txtKidemToplamGun";
            this.txtKidemToplamGun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtKidemToplamGun.Properties.Appearance.Options.UseFont = true;
            this.txtKidemToplamGun.Properties.DisplayFormat.FormatString = "n0";
            this.txtKidemToplamGun.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKidemToplamGun.Properties.EditFormat.FormatString = "n0";
            this.txtKidemToplamGun.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKidemToplamGun.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtKidemToplamGun.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKidemToplamGun.Size = new System.Drawing.Size(125, 24);
            this.txtKidemToplamGun.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 16);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Kıdem Yılı";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 42);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(69, 16);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Toplam Gün";
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.labelControl32);
            this.groupControl12.Controls.Add(this.labelControl35);
            this.groupControl12.Controls.Add(this.labelControl33);
            this.groupControl12.Controls.Add(this.labelControl34);
            this.groupControl12.Controls.Add(this.txtOdenecekihbarTazminati);
            this.groupControl12.Controls.Add(this.txtHesaplananihbarDamgaVergisi);
            this.groupControl12.Controls.Add(this.txtHesaplananihbarGelirVergisi);
            this.groupControl12.Controls.Add(this.txtHesaplananIhbarTazminati);
            this.groupControl12.Location = new System.Drawing.Point(294, 388);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(432, 166);
            this.groupControl12.TabIndex = 5;
            this.groupControl12.Text = "Hesaplanan Ihbar Tazminatı";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(14, 127);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(150, 16);
            this.labelControl32.TabIndex = 1;
            this.labelControl32.Text = "Ödenecek Ihbar Tazminatı";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(14, 100);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(83, 16);
            this.labelControl35.TabIndex = 1;
            this.labelControl35.Text = "Damga Vergisi";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(14, 73);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(69, 16);
            this.labelControl33.TabIndex = 1;
            this.labelControl33.Text = "Gelir Vergisi";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(14, 45);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(90, 16);
            this.labelControl34.TabIndex = 1;
            this.labelControl34.Text = "Ihbar Tazminatı";
            // 
            // txtOdenecekihbarTazminati
            // 
            this.txtOdenecekihbarTazminati.Location = new System.Drawing.Point(194, 126);
            this.txtOdenecekihbarTazminati.Name = "txtOdenecekihbarTazminati";
            this.txtOdenecekihbarTazminati.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtOdenecekihbarTazminati.Properties.Appearance.Options.UseFont = true;
            this.txtOdenecekihbarTazminati.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtOdenecekihbarTazminati.Properties.DisplayFormat.FormatString = "n2";
            this.txtOdenecekihbarTazminati.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOdenecekihbarTazminati.Properties.EditFormat.FormatString = "n2";
            this.txtOdenecekihbarTazminati.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOdenecekihbarTazminati.Size = new System.Drawing.Size(221, 24);
            this.txtOdenecekihbarTazminati.TabIndex = 2;
            // 
            // txtHesaplananihbarDamgaVergisi
            // 
            this.txtHesaplananihbarDamgaVergisi.Location = new System.Drawing.Point(194, 99);
            this.txtHesaplananihbarDamgaVergisi.Name = "txtHesaplananihbarDamgaVergisi";
            this.txtHesaplananihbarDamgaVergisi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHesaplananihbarDamgaVergisi.Properties.Appearance.Options.UseFont = true;
            this.txtHesaplananihbarDamgaVergisi.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtHesaplananihbarDamgaVergisi.Properties.DisplayFormat.FormatString = "n2";
            this.txtHesaplananihbarDamgaVergisi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHesaplananihbarDamgaVergisi.Properties.EditFormat.FormatString = "n2";
            this.txtHesaplananihbarDamgaVergisi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHesaplananihbarDamgaVergisi.Size = new System.Drawing.Size(221, 24);
            this.txtHesaplananihbarDamgaVergisi.TabIndex = 1;
            // 
            // txtHesaplananihbarGelirVergisi
            // 
            this.txtHesaplananihbarGelirVergisi.Location = new System.Drawing.Point(194, 72);
            this.txtHesaplananihbarGelirVergisi.Name = "txtHesaplananihbarGelirVergisi";
            this.txtHesaplananihbarGelirVergisi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHesaplananihbarGelirVergisi.Properties.Appearance.Options.UseFont = true;
            this.txtHesaplananihbarGelirVergisi.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtHesaplananihbarGelirVergisi.Properties.DisplayFormat.FormatString = "n2";
            this.txtHesaplananihbarGelirVergisi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHesaplananihbarGelirVergisi.Properties.EditFormat.FormatString = "n2";
            this.txtHesaplananihbarGelirVergisi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHesaplananihbarGelirVergisi.Size = new System.Drawing.Size(221, 24);
            this.txtHesaplananihbarGelirVergisi.TabIndex = 1;
            // 
            // txtHesaplananIhbarTazminati
            // 
            this.txtHesaplananIhbarTazminati.Location = new System.Drawing.Point(194, 44);
            this.txtHesaplananIhbarTazminati.Name = "txtHesaplananIhbarTazminati";
            this.txtHesaplananIhbarTazminati.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHesaplananIhbarTazminati.Properties.Appearance.Options.UseFont = true;
            this.txtHesaplananIhbarTazminati.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtHesaplananIhbarTazminati.Properties.DisplayFormat.FormatString = "n2";
            this.txtHesaplananIhbarTazminati.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHesaplananIhbarTazminati.Properties.EditFormat.FormatString = "n2";
            this.txtHesaplananIhbarTazminati.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHesaplananIhbarTazminati.Size = new System.Drawing.Size(221, 24);
            this.txtHesaplananIhbarTazminati.TabIndex = 0;
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.txtHakettigiihbarGunu);
            this.groupControl10.Controls.Add(this.labelControl19);
            this.groupControl10.Controls.Add(this.txtihbarAy);
            this.groupControl10.Controls.Add(this.txtihbarToplamGun);
            this.groupControl10.Controls.Add(this.labelControl28);
            this.groupControl10.Controls.Add(this.labelControl29);
            this.groupControl10.Location = new System.Drawing.Point(12, 388);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(276, 165);
            this.groupControl10.TabIndex = 4;
            this.groupControl10.Text = "Ihbar Günleri";
            // 
            // txtHakettigiihbarGunu
            // 
            this.txtHakettigiihbarGunu.Location = new System.Drawing.Point(140, 102);
            this.txtHakettigiihbarGunu.Name = "txtHakettigiihbarGunu";
            this.txtHakettigiihbarGunu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHakettigiihbarGunu.Properties.Appearance.Options.UseFont = true;
            this.txtHakettigiihbarGunu.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtHakettigiihbarGunu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHakettigiihbarGunu.Size = new System.Drawing.Size(125, 24);
            this.txtHakettigiihbarGunu.TabIndex = 3;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(14, 104);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(120, 16);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Text = "Hak Ettiği İhbar Günü";
            // 
            // txtihbarAy
            // 
            this.txtihbarAy.Location = new System.Drawing.Point(140, 72);
            this.txtihbarAy.Name = "txtihbarAy";
            this.txtihbarAy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtihbarAy.Properties.Appearance.Options.UseFont = true;
            this.txtihbarAy.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtihbarAy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtihbarAy.Size = new System.Drawing.Size(125, 24);
            this.txtihbarAy.TabIndex = 1;
            // 
            // txtihbarToplamGun
            // 
            this.txtihbarToplamGun.Location = new System.Drawing.Point(140, 41);
            this.txtihbarToplamGun.Name = "txtihbarToplamGun";
            this.txtihbarToplamGun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtihbarToplamGun.Properties.Appearance.Options.UseFont = true;
            this.txtihbarToplamGun.Properties.DisplayFormat.FormatString = "n0";
            this.txtihbarToplamGun.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtihbarToplamGun.Properties.EditFormat.FormatString = "n0";
            this.txtihbarToplamGun.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtihbarToplamGun.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtihbarToplamGun.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtihbarToplamGun.Size = new System.Drawing.Size(125, 24);
            this.txtihbarToplamGun.TabIndex = 0;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(14, 74);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(50, 16);
            this.labelControl28.TabIndex = 1;
            this.labelControl28.Text = "ihbar Ayı";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(14, 46);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(69, 16);
            this.labelControl29.TabIndex = 1;
            this.labelControl29.Text = "Toplam Gün";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.dtPCikisTarihi);
            this.groupControl2.Controls.Add(this.dtPGirisTarihi);
            this.groupControl2.Location = new System.Drawing.Point(12, 82);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(276, 125);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "İşe Giriş - Çıkış Tarihleri";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Çıkış Tarihi";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 16);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Giriş Tarihi";
            // 
            // dtPCikisTarihi
            // 
            this.dtPCikisTarihi.EditValue = null;
            this.dtPCikisTarihi.Location = new System.Drawing.Point(94, 78);
            this.dtPCikisTarihi.Name = "dtPCikisTarihi";
            this.dtPCikisTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtPCikisTarihi.Properties.Appearance.Options.UseFont = true;
            this.dtPCikisTarihi.Properties.Appearance.Options.UseTextOptions = true;
            this.dtPCikisTarihi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtPCikisTarihi.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtPCikisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtPCikisTarihi.Size = new System.Drawing.Size(171, 24);
            this.dtPCikisTarihi.TabIndex = 1;
            // 
            // dtPGirisTarihi
            // 
            this.dtPGirisTarihi.EditValue = null;
            this.dtPGirisTarihi.Location = new System.Drawing.Point(94, 40);
            this.dtPGirisTarihi.Name = "dtPGirisTarihi";
            this.dtPGirisTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtPGirisTarihi.Properties.Appearance.Options.UseFont = true;
            this.dtPGirisTarihi.Properties.Appearance.Options.UseTextOptions = true;
            this.dtPGirisTarihi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtPGirisTarihi.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtPGirisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtPGirisTarihi.Size = new System.Drawing.Size(171, 24);
            this.dtPGirisTarihi.TabIndex = 0;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.txtToplamBrutUcret);
            this.groupControl5.Controls.Add(this.labelControl10);
            this.groupControl5.Controls.Add(this.txtilaveBrutUcret);
            this.groupControl5.Controls.Add(this.labelControl11);
            this.groupControl5.Controls.Add(this.txtEnSonAylikBrutUcret);
            this.groupControl5.Controls.Add(this.labelControl12);
            this.groupControl5.Location = new System.Drawing.Point(294, 82);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(432, 125);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "Brüt Ücret";
            // 
            // txtToplamBrutUcret
            // 
            this.txtToplamBrutUcret.Location = new System.Drawing.Point(194, 91);
            this.txtToplamBrutUcret.Name = "txtToplamBrutUcret";
            this.txtToplamBrutUcret.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtToplamBrutUcret.Properties.Appearance.Options.UseFont = true;
            this.txtToplamBrutUcret.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtToplamBrutUcret.Properties.DisplayFormat.FormatString = "n2";
            this.txtToplamBrutUcret.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToplamBrutUcret.Properties.EditFormat.FormatString = "n2";
            this.txtToplamBrutUcret.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToplamBrutUcret.Size = new System.Drawing.Size(221, 24);
            this.txtToplamBrutUcret.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(14, 94);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(104, 16);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Toplam Brüt Ücret";
            // 
            // txtilaveBrutUcret
            // 
            this.txtilaveBrutUcret.Location = new System.Drawing.Point(194, 61);
            this.txtilaveBrutUcret.Name = "txtilaveBrutUcret";
            this.txtilaveBrutUcret.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtilaveBrutUcret.Properties.Appearance.Options.UseFont = true;
            this.txtilaveBrutUcret.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtilaveBrutUcret.Properties.DisplayFormat.FormatString = "n2";
            this.txtilaveBrutUcret.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtilaveBrutUcret.Properties.EditFormat.FormatString = "n2";
            this.txtilaveBrutUcret.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtilaveBrutUcret.Size = new System.Drawing.Size(221, 24);
            this.txtilaveBrutUcret.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(14, 64);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(88, 16);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "İlave Brüt Ücret";
            // 
            // txtEnSonAylikBrutUcret
            // 
            this.txtEnSonAylikBrutUcret.Location = new System.Drawing.Point(194, 31);
            this.txtEnSonAylikBrutUcret.Name = "txtEnSonAylikBrutUcret";
            this.txtEnSonAylikBrutUcret.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtEnSonAylikBrutUcret.Properties.Appearance.Options.UseFont = true;
            this.txtEnSonAylikBrutUcret.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtEnSonAylikBrutUcret.Properties.DisplayFormat.FormatString = "n2";
            this.txtEnSonAylikBrutUcret.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEnSonAylikBrutUcret.Properties.EditFormat.FormatString = "n2";
            this.txtEnSonAylikBrutUcret.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEnSonAylikBrutUcret.Size = new System.Drawing.Size(221, 24);
            this.txtEnSonAylikBrutUcret.TabIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(14, 31);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(131, 16);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "En Son Brüt Aylık Ücret";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_Parametre,
            this.toolStripDropDownButton1,
            this.toolStripBtnHesapla});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(737, 27);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip_MainMenu";
            // 
            // toolStripBtn_Parametre
            // 
            this.toolStripBtn_Parametre.Image = global::KıdemTazminatWinApp.Properties.Resources.admin_tools;
            this.toolStripBtn_Parametre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Parametre.Name = "toolStripBtn_Parametre";
            this.toolStripBtn_Parametre.Size = new System.Drawing.Size(100, 24);
            this.toolStripBtn_Parametre.Text = "Parametre";
            this.toolStripBtn_Parametre.Click += new System.EventHandler(this.toolStripBtn_Parametre_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bildirimlerToolStripMenuItem,
            this.btnToolStripExcelKidemRaporla,
            this.btnToolStripExcelihbarRaporla,
            this.btnToolStripWordKidemRaporla,
            this.btnToolStripWordihbarRaporla,
            this.raporOluşturToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::KıdemTazminatWinApp.Properties.Resources.numbers_white_48x;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(83, 24);
            this.toolStripDropDownButton1.Text = "Rapor";
            // 
            // bildirimlerToolStripMenuItem
            // 
            this.bildirimlerToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.bildirimlerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnToolStripFesihBildirimiWord,
            this.btnToolStripibranameRaporWord,
            this.raporOluşturToolStripMenuItem1});
            this.bildirimlerToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.bildirimlerToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.bildirimlerToolStripMenuItem.Image = global::KıdemTazminatWinApp.Properties.Resources.preferences_contact_list;
            this.bildirimlerToolStripMenuItem.Name = "bildirimlerToolStripMenuItem";
            this.bildirimlerToolStripMenuItem.Size = new System.Drawing.Size(387, 26);
            this.bildirimlerToolStripMenuItem.Text = "Bildirimler";
            // 
            // btnToolStripFesihBildirimiWord
            // 
            this.btnToolStripFesihBildirimiWord.Image = global::KıdemTazminatWinApp.Properties.Resources.type_list;
            this.btnToolStripFesihBildirimiWord.Name = "btnToolStripFesihBildirimiWord";
            this.btnToolStripFesihBildirimiWord.Size = new System.Drawing.Size(285, 26);
            this.btnToolStripFesihBildirimiWord.Text = "Fesih Bildirimi Word Raporla";
            this.btnToolStripFesihBildirimiWord.Click += new System.EventHandler(this.btnToolStripFesihBildirimiWord_Click);
            // 
            // btnToolStripibranameRaporWord
            // 
            this.btnToolStripibranameRaporWord.Image = global::KıdemTazminatWinApp.Properties.Resources.Numbered_list;
            this.btnToolStripibranameRaporWord.Name = "btnToolStripibranameRaporWord";
            this.btnToolStripibranameRaporWord.Size = new System.Drawing.Size(285, 26);
            this.btnToolStripibranameRaporWord.Text = "İbraname Word Raporla";
            this.btnToolStripibranameRaporWord.Click += new System.EventHandler(this.btnToolStripibranameRaporWord_Click);
            // 
            // raporOluşturToolStripMenuItem1
            // 
            this.raporOluşturToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.raporOluşturToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnToolStripFesihBildirimiDevexpressRapor,
            this.btnToolStripibranameDevexpressRapor});
            this.raporOluşturToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.raporOluşturToolStripMenuItem1.Image = global::KıdemTazminatWinApp.Properties.Resources.numbers_white_48x;
            this.raporOluşturToolStripMenuItem1.Name = "raporOluşturToolStripMenuItem1";
            this.raporOluşturToolStripMenuItem1.Size = new System.Drawing.Size(285, 26);
            this.raporOluşturToolStripMenuItem1.Text = "Rapor Oluştur";
            // 
            // btnToolStripFesihBildirimiDevexpressRapor
            // 
            this.btnToolStripFesihBildirimiDevexpressRapor.Image = global::KıdemTazminatWinApp.Properties.Resources.type_list__1_;
            this.btnToolStripFesihBildirimiDevexpressRapor.Name = "btnToolStripFesihBildirimiDevexpressRapor";
            this.btnToolStripFesihBildirimiDevexpressRapor.Size = new System.Drawing.Size(287, 26);
            this.btnToolStripFesihBildirimiDevexpressRapor.Text = "Fesih Bildirim Raporu Oluştur";
            this.btnToolStripFesihBildirimiDevexpressRapor.Click += new System.EventHandler(this.btnToolStripFesihBildirimiDevexpressRapor_Click);
            // 
            // btnToolStripibranameDevexpressRapor
            // 
            this.btnToolStripibranameDevexpressRapor.Image = global::KıdemTazminatWinApp.Properties.Resources.Numbered_list;
            this.btnToolStripibranameDevexpressRapor.Name = "btnToolStripibranameDevexpressRapor";
            this.btnToolStripibranameDevexpressRapor.Size = new System.Drawing.Size(287, 26);
            this.btnToolStripibranameDevexpressRapor.Text = "İbraname Raporu Oluştur";
            this.btnToolStripibranameDevexpressRapor.Click += new System.EventHandler(this.btnToolStripibranameDevexpressRapor_Click);
            // 
            // btnToolStripExcelKidemRaporla
            // 
            this.btnToolStripExcelKidemRaporla.Image = global::KıdemTazminatWinApp.Properties.Resources.number_1;
            this.btnToolStripExcelKidemRaporla.Name = "btnToolStripExcelKidemRaporla";
            this.btnToolStripExcelKidemRaporla.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.K)));
            this.btnToolStripExcelKidemRaporla.Size = new System.Drawing.Size(387, 26);
            this.btnToolStripExcelKidemRaporla.Text = "Kıdem Tazminatı Excel Raporla";
            this.btnToolStripExcelKidemRaporla.Click += new System.EventHandler(this.btnToolStripExcelKidemRaporla_Click);
            // 
            // btnToolStripExcelihbarRaporla
            // 
            this.btnToolStripExcelihbarRaporla.Image = global::KıdemTazminatWinApp.Properties.Resources.misc_numbers_1;
            this.btnToolStripExcelihbarRaporla.Name = "btnToolStripExcelihbarRaporla";
            this.btnToolStripExcelihbarRaporla.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.I)));
            this.btnToolStripExcelihbarRaporla.Size = new System.Drawing.Size(387, 26);
            this.btnToolStripExcelihbarRaporla.Text = "Ihbar Taminatı Excel Raporu";
            this.btnToolStripExcelihbarRaporla.Click += new System.EventHandler(this.btnToolStripExcelihbarRaporla_Click);
            // 
            // btnToolStripWordKidemRaporla
            // 
            this.btnToolStripWordKidemRaporla.Image = global::KıdemTazminatWinApp.Properties.Resources.number_2;
            this.btnToolStripWordKidemRaporla.Name = "btnToolStripWordKidemRaporla";
            this.btnToolStripWordKidemRaporla.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) | System.Windows.Forms.Keys.K)));
            this.btnToolStripWordKidemRaporla.Size = new System.Drawing.Size(387, 26);
            this.btnToolStripWordKidemRaporla.Text = "Kıdem Tazminatı Word Raporla";
            this.btnToolStripWordKidemRaporla.Click += new System.EventHandler(this.btnToolStripWordKidemRaporla_Click);
            // 
            // btnToolStripWordihbarRaporla
            // 
            this.btnToolStripWordihbarRaporla.Image = global::KıdemTazminatWinApp.Properties.Resources.misc_numbers_2;
            this.btnToolStripWordihbarRaporla.Name = "btnToolStripWordihbarRaporla";
            this.btnToolStripWordihbarRaporla.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) | System.Windows.Forms.Keys.I)));
            this.btnToolStripWordihbarRaporla.Size = new System.Drawing.Size(387, 26);
            this.btnToolStripWordihbarRaporla.Text = "Ihbar Taminatı Word Raporu";
            this.btnToolStripWordihbarRaporla.Click += new System.EventHandler(this.btnToolStripWordihbarRaporla_Click);
            // 
            // raporOluşturToolStripMenuItem
            // 
            this.raporOluşturToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnToolStripDevexpressKidemRaporla,
            this.btnToolStripDevexpressIhbarRaporla});
            this.raporOluşturToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.raporOluşturToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.raporOluşturToolStripMenuItem.Image = global::KıdemTazminatWinApp.Properties.Resources.numbers_white;
            this.raporOluşturToolStripMenuItem.Name = "raporOluşturToolStripMenuItem";
            this.raporOluşturToolStripMenuItem.Size = new System.Drawing.Size(387, 26);
            this.raporOluşturToolStripMenuItem.Text = "Rapor Oluştur";
            // 
            // btnToolStripDevexpressKidemRaporla
            // 
            this.btnToolStripDevexpressKidemRaporla.Image = global::KıdemTazminatWinApp.Properties.Resources.number_3;
            this.btnToolStripDevexpressKidemRaporla.Name = "btnToolStripDevexpressKidemRaporla";
            this.btnToolStripDevexpressKidemRaporla.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.btnToolStripDevexpressKidemRaporla.Size = new System.Drawing.Size(329, 26);
            this.btnToolStripDevexpressKidemRaporla.Text = "Kıdem Tazminatı Raporu Oluştur";
            this.btnToolStripDevexpressKidemRaporla.Click += new System.EventHandler(this.btnToolStripDevexpressKidemRaporla_Click);
            // 
            // btnToolStripDevexpressIhbarRaporla
            // 
            this.btnToolStripDevexpressIhbarRaporla.Image = global::KıdemTazminatWinApp.Properties.Resources.misc_numbers_3;
            this.btnToolStripDevexpressIhbarRaporla.Name = "btnToolStripDevexpressIhbarRaporla";
            this.btnToolStripDevexpressIhbarRaporla.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.btnToolStripDevexpressIhbarRaporla.Size = new System.Drawing.Size(329, 26);
            this.btnToolStripDevexpressIhbarRaporla.Text = "Ihbar Tazminatı Raporu Oluştur";
            this.btnToolStripDevexpressIhbarRaporla.Click += new System.EventHandler(this.btnToolStripDevexpressIhbarRaporla_Click);
            // 
            // toolStripBtnHesapla
            // 
            this.toolStripBtnHesapla.Image = global::KıdemTazminatWinApp.Properties.Resources.Calculator__2_;
            this.toolStripBtnHesapla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnHesapla.Name = "toolStripBtnHesapla";
            this.toolStripBtnHesapla.Size = new System.Drawing.Size(87, 24);
            this.toolStripBtnHesapla.Text = "Hesapla";
            this.toolStripBtnHesapla.Click += new System.EventHandler(this.toolStripBtnHesapla_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelWebAdresi,
            this.toolStripStatusLabelVersiyon,
            this.toolStripSplitButton1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 563);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(737, 26);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelWebAdresi
            // 
            this.toolStripStatusLabelWebAdresi.ForeColor = System.Drawing.Color.Navy;
            this.toolStripStatusLabelWebAdresi.Name = "toolStripStatusLabelWebAdresi";
            this.toolStripStatusLabelWebAdresi.Size = new System.Drawing.Size(182, 20);
            this.toolStripStatusLabelWebAdresi.Text = "www.tazminat-hesap.example";
            // 
            // toolStripStatusLabelVersiyon
            // 
            this.toolStripStatusLabelVersiyon.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.toolStripStatusLabelVersiyon.Name = "toolStripStatusLabelVersiyon";
            this.toolStripStatusLabelVersiyon.Size = new System.Drawing.Size(57, 20);
            this.toolStripStatusLabelVersiyon.Text = "v1.1.0.2";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hakkındaToolStripMenuItemHakkinda,
            this.lisansBilgileriToolStripMenuItem});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(90, 24);
            this.toolStripSplitButton1.Text = "Hakkında";
            // 
            // hakkındaToolStripMenuItemHakkinda
            // 
            this.hakkındaToolStripMenuItemHakkinda.Name = "hakkındaToolStripMenuItemHakkinda";
            this.hakkındaToolStripMenuItemHakkinda.Size = new System.Drawing.Size(224, 26);
            this.hakkındaToolStripMenuItemHakkinda.Text = "Hakkında";
            this.hakkındaToolStripMenuItemHakkinda.Click += new System.EventHandler(this.hakkındaToolStripMenuItemHakkinda_Click);
            // 
            // lisansBilgileriToolStripMenuItem
            // 
            this.lisansBilgileriToolStripMenuItem.Name = "lisansBilgileriToolStripMenuItem";
            this.lisansBilgileriToolStripMenuItem.Size = new System.Drawing.Size(224, 26);
            this.lisansBilgileriToolStripMenuItem.Text = "Lisans Bilgileri";
            this.lisansBilgileriToolStripMenuItem.Click += new System.EventHandler(this.lisansBilgileriToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 589);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupControl12);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.groupControl10);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(755, 630);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdenecekKidemTazminati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemTazminatiDamgaVergisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananKidemTazminati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemGun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemAy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemYil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKidemToplamGun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            this.groupControl12.ResumeLayout(false);
            this.groupControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdenecekihbarTazminati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananihbarDamgaVergisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananihbarGelirVergisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesaplananIhbarTazminati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            this.groupControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHakettigiihbarGunu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarAy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtihbarToplamGun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPCikisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPCikisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPGirisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPGirisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamBrutUcret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtilaveBrutUcret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnSonAylikBrutUcret.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
