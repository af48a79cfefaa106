namespace KıdemTazminatWinApp.Forms
{
    partial class LisansForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpLisansBilgileri;
        private System.Windows.Forms.Label lblDurum;
        private System.Windows.Forms.Label lblHardwareId;
        private System.Windows.Forms.TextBox txtHardwareId;
        private System.Windows.Forms.Button btnKopyala;
        private System.Windows.Forms.Label lblLisansAnahtari;
        private System.Windows.Forms.TextBox txtLisansAnahtari;
        private System.Windows.Forms.Label lblFirmaAdi;
        private System.Windows.Forms.TextBox txtFirmaAdi;
        private System.Windows.Forms.Label lblKullaniciAdi;
        private System.Windows.Forms.TextBox txtKullaniciAdi;
        private System.Windows.Forms.Label lblAktivasyonTarihi;
        private System.Windows.Forms.Label lblSonKullanma;
        private System.Windows.Forms.Label lblKalanGun;
        private System.Windows.Forms.Button btnAktiveEt;
        private System.Windows.Forms.Button btnIptalEt;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnTestLisansOlustur;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpLisansBilgileri = new System.Windows.Forms.GroupBox();
            this.lblKalanGun = new System.Windows.Forms.Label();
            this.lblSonKullanma = new System.Windows.Forms.Label();
            this.lblAktivasyonTarihi = new System.Windows.Forms.Label();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.txtFirmaAdi = new System.Windows.Forms.TextBox();
            this.lblFirmaAdi = new System.Windows.Forms.Label();
            this.txtLisansAnahtari = new System.Windows.Forms.TextBox();
            this.lblLisansAnahtari = new System.Windows.Forms.Label();
            this.btnKopyala = new System.Windows.Forms.Button();
            this.txtHardwareId = new System.Windows.Forms.TextBox();
            this.lblHardwareId = new System.Windows.Forms.Label();
            this.lblDurum = new System.Windows.Forms.Label();
            this.btnAktiveEt = new System.Windows.Forms.Button();
            this.btnIptalEt = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnTestLisansOlustur = new System.Windows.Forms.Button();
            this.grpLisansBilgileri.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLisansBilgileri
            // 
            this.grpLisansBilgileri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLisansBilgileri.Controls.Add(this.lblKalanGun);
            this.grpLisansBilgileri.Controls.Add(this.lblSonKullanma);
            this.grpLisansBilgileri.Controls.Add(this.lblAktivasyonTarihi);
            this.grpLisansBilgileri.Controls.Add(this.txtKullaniciAdi);
            this.grpLisansBilgileri.Controls.Add(this.lblKullaniciAdi);
            this.grpLisansBilgileri.Controls.Add(this.txtFirmaAdi);
            this.grpLisansBilgileri.Controls.Add(this.lblFirmaAdi);
            this.grpLisansBilgileri.Controls.Add(this.txtLisansAnahtari);
            this.grpLisansBilgileri.Controls.Add(this.lblLisansAnahtari);
            this.grpLisansBilgileri.Controls.Add(this.btnKopyala);
            this.grpLisansBilgileri.Controls.Add(this.txtHardwareId);
            this.grpLisansBilgileri.Controls.Add(this.lblHardwareId);
            this.grpLisansBilgileri.Controls.Add(this.lblDurum);
            this.grpLisansBilgileri.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grpLisansBilgileri.Location = new System.Drawing.Point(12, 12);
            this.grpLisansBilgileri.Name = "grpLisansBilgileri";
            this.grpLisansBilgileri.Size = new System.Drawing.Size(560, 380);
            this.grpLisansBilgileri.TabIndex = 0;
            this.grpLisansBilgileri.TabStop = false;
            this.grpLisansBilgileri.Text = "Lisans Bilgileri";
            // 
            // lblKalanGun
            // 
            this.lblKalanGun.AutoSize = true;
            this.lblKalanGun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblKalanGun.Location = new System.Drawing.Point(20, 345);
            this.lblKalanGun.Name = "lblKalanGun";
            this.lblKalanGun.Size = new System.Drawing.Size(73, 15);
            this.lblKalanGun.TabIndex = 12;
            this.lblKalanGun.Text = "Kalan Gün: -";
            // 
            // lblSonKullanma
            // 
            this.lblSonKullanma.AutoSize = true;
            this.lblSonKullanma.Location = new System.Drawing.Point(20, 320);
            this.lblSonKullanma.Name = "lblSonKullanma";
            this.lblSonKullanma.Size = new System.Drawing.Size(139, 15);
            this.lblSonKullanma.TabIndex = 11;
            this.lblSonKullanma.Text = "Son Kullanma Tarihi: -";
            // 
            // lblAktivasyonTarihi
            // 
            this.lblAktivasyonTarihi.AutoSize = true;
            this.lblAktivasyonTarihi.Location = new System.Drawing.Point(20, 295);
            this.lblAktivasyonTarihi.Name = "lblAktivasyonTarihi";
            this.lblAktivasyonTarihi.Size = new System.Drawing.Size(119, 15);
            this.lblAktivasyonTarihi.TabIndex = 10;
            this.lblAktivasyonTarihi.Text = "Aktivasyon Tarihi: -";
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtKullaniciAdi.Location = new System.Drawing.Point(23, 250);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(520, 23);
            this.txtKullaniciAdi.TabIndex = 9;
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.AutoSize = true;
            this.lblKullaniciAdi.Location = new System.Drawing.Point(20, 230);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Size = new System.Drawing.Size(73, 15);
            this.lblKullaniciAdi.TabIndex = 8;
            this.lblKullaniciAdi.Text = "Kullanıcı Adı:";
            // 
            // txtFirmaAdi
            // 
            this.txtFirmaAdi.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtFirmaAdi.Location = new System.Drawing.Point(23, 195);
            this.txtFirmaAdi.Name = "txtFirmaAdi";
            this.txtFirmaAdi.Size = new System.Drawing.Size(520, 23);
            this.txtFirmaAdi.TabIndex = 7;
            // 
            // lblFirmaAdi
            // 
            this.lblFirmaAdi.AutoSize = true;
            this.lblFirmaAdi.Location = new System.Drawing.Point(20, 175);
            this.lblFirmaAdi.Name = "lblFirmaAdi";
            this.lblFirmaAdi.Size = new System.Drawing.Size(88, 15);
            this.lblFirmaAdi.TabIndex = 6;
            this.lblFirmaAdi.Text = "Firma Adı (*):";
            // 
            // txtLisansAnahtari
            // 
            this.txtLisansAnahtari.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtLisansAnahtari.Location = new System.Drawing.Point(23, 140);
            this.txtLisansAnahtari.Name = "txtLisansAnahtari";
            this.txtLisansAnahtari.Size = new System.Drawing.Size(520, 21);
            this.txtLisansAnahtari.TabIndex = 5;
            // 
            // lblLisansAnahtari
            // 
            this.lblLisansAnahtari.AutoSize = true;
            this.lblLisansAnahtari.Location = new System.Drawing.Point(20, 120);
            this.lblLisansAnahtari.Name = "lblLisansAnahtari";
            this.lblLisansAnahtari.Size = new System.Drawing.Size(120, 15);
            this.lblLisansAnahtari.TabIndex = 4;
            this.lblLisansAnahtari.Text = "Lisans Anahtarı (*):";
            // 
            // btnKopyala
            // 
            this.btnKopyala.Location = new System.Drawing.Point(443, 80);
            this.btnKopyala.Name = "btnKopyala";
            this.btnKopyala.Size = new System.Drawing.Size(100, 25);
            this.btnKopyala.TabIndex = 3;
            this.btnKopyala.Text = "Kopyala";
            this.btnKopyala.UseVisualStyleBackColor = true;
            this.btnKopyala.Click += new System.EventHandler(this.btnKopyala_Click);
            // 
            // txtHardwareId
            // 
            this.txtHardwareId.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtHardwareId.Location = new System.Drawing.Point(23, 82);
            this.txtHardwareId.Name = "txtHardwareId";
            this.txtHardwareId.ReadOnly = true;
            this.txtHardwareId.Size = new System.Drawing.Size(410, 21);
            this.txtHardwareId.TabIndex = 2;
            // 
            // lblHardwareId
            // 
            this.lblHardwareId.AutoSize = true;
            this.lblHardwareId.Location = new System.Drawing.Point(20, 62);
            this.lblHardwareId.Name = "lblHardwareId";
            this.lblHardwareId.Size = new System.Drawing.Size(344, 15);
            this.lblHardwareId.TabIndex = 1;
            this.lblHardwareId.Text = "Hardware ID (Lisans almak için bu kodu satıcıya bildirin):";
            // 
            // lblDurum
            // 
            this.lblDurum.AutoSize = true;
            this.lblDurum.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblDurum.ForeColor = System.Drawing.Color.Red;
            this.lblDurum.Location = new System.Drawing.Point(20, 30);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(234, 21);
            this.lblDurum.TabIndex = 0;
            this.lblDurum.Text = "Lisans Durumu: AKTİF DEĞİL";
            // 
            // btnAktiveEt
            // 
            this.btnAktiveEt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAktiveEt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAktiveEt.Location = new System.Drawing.Point(12, 405);
            this.btnAktiveEt.Name = "btnAktiveEt";
            this.btnAktiveEt.Size = new System.Drawing.Size(120, 35);
            this.btnAktiveEt.TabIndex = 1;
            this.btnAktiveEt.Text = "Aktive Et";
            this.btnAktiveEt.UseVisualStyleBackColor = true;
            this.btnAktiveEt.Click += new System.EventHandler(this.btnAktiveEt_Click);
            // 
            // btnIptalEt
            // 
            this.btnIptalEt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIptalEt.Enabled = false;
            this.btnIptalEt.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnIptalEt.Location = new System.Drawing.Point(138, 405);
            this.btnIptalEt.Name = "btnIptalEt";
            this.btnIptalEt.Size = new System.Drawing.Size(120, 35);
            this.btnIptalEt.TabIndex = 2;
            this.btnIptalEt.Text = "İptal Et";
            this.btnIptalEt.UseVisualStyleBackColor = true;
            this.btnIptalEt.Click += new System.EventHandler(this.btnIptalEt_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnKapat.Location = new System.Drawing.Point(452, 405);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(120, 35);
            this.btnKapat.TabIndex = 3;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnTestLisansOlustur
            // 
            this.btnTestLisansOlustur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTestLisansOlustur.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnTestLisansOlustur.Location = new System.Drawing.Point(264, 405);
            this.btnTestLisansOlustur.Name = "btnTestLisansOlustur";
            this.btnTestLisansOlustur.Size = new System.Drawing.Size(140, 35);
            this.btnTestLisansOlustur.TabIndex = 4;
            this.btnTestLisansOlustur.Text = "Test Lisans Oluştur\r\n(Sadece Debug)";
            this.btnTestLisansOlustur.UseVisualStyleBackColor = true;
            this.btnTestLisansOlustur.Click += new System.EventHandler(this.btnTestLisansOlustur_Click);
            this.btnTestLisansOlustur.Visible = false;
            // 
            // LisansForm
            // 
            this.AcceptButton = this.btnAktiveEt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(584, 452);
            this.Controls.Add(this.btnTestLisansOlustur);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnIptalEt);
            this.Controls.Add(this.btnAktiveEt);
            this.Controls.Add(this.grpLisansBilgileri);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LisansForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kıdem Tazminatı - Lisans Yönetimi";
            this.grpLisansBilgileri.ResumeLayout(false);
            this.grpLisansBilgileri.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
