/*
 * Read-only dialog that shows an association's title, its guid as text and the access key from a
 * binding response. The second constructor fills the three boxes once the designer-built
 * constructor has created them, and the Ok button only closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LoadResources;
using RepCommon;
using VegaControl;
using VegaControl.Templates;

namespace Parametrage.AppAccess {
    /// <summary>
    /// affiche l'association obtenue du serveur : nom, guid et clé d'accès de l'application.
    /// </summary>
    internal class AppShowBind : VForm {
        private System.ComponentModel.IContainer components;
        private VButtonTemplate vButtonTemplateOk;
        private VLabel label1;
        private VLabel label2;
        private VLabel label3;
        private VTextBox textBoxNom;
        private VTextBox textBoxGuid;
        private VTextBox textBoxCle;

        public AppShowBind() {
            InitializeComponent();
        }

        /// <summary>
        /// The `: this()` call must run first, because InitializeComponent creates the text boxes
        /// that this body writes into; without it they would still be null.
        /// </summary>
        public AppShowBind(MetierAppAccess app, MetierAppAccess.AppBindResponse bindParams) : this() {
            this.Text = LoadPack.StringFormat("Association de «{0}»", app.GetAppAccessTitle());
            textBoxNom.Text = app.GetAppAccessTitle();
            textBoxGuid.Text = app.GetAppAccessGuid().ToString();
            // The key comes only from the binding response, not from the association object.
            textBoxCle.Text = bindParams.CleAcces;
        }

        private void vButtonTemplateOk_Click(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            // `components` stays null until InitializeComponent runs, hence the null check.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.vButtonTemplateOk = new VButtonTemplate();
            this.label1 = new VLabel();
            this.label2 = new VLabel();
            this.label3 = new VLabel();
            this.textBoxNom = new VTextBox();
            this.textBoxGuid = new VTextBox();
            this.textBoxCle = new VTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Nom de l'association :";
            // 
            // textBoxNom
            // 
            this.textBoxNom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxNom.Location = new Point(12, 29);
            this.textBoxNom.Name = "textBoxNom";
            this.textBoxNom.ReadOnly = true;
            this.textBoxNom.Size = new Size(376, 20);
            this.textBoxNom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 58);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Identifiant de l'association :";
            // 
            // textBoxGuid
            // 
            this.textBoxGuid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxGuid.Location = new Point(12, 74);
            this.textBoxGuid.Name = "textBoxGuid";
            this.textBoxGuid.ReadOnly = true;
            this.textBoxGuid.Size = new Size(376, 20);
            this.textBoxGuid.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 103);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Clé d'accès de l'application :";
            // 
            // textBoxCle
            // 
            this.textBoxCle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxCle.Location = new Point(12, 119);
            this.textBoxCle.Name = "textBoxCle";
            this.textBoxCle.ReadOnly = true;
            this.textBoxCle.Size = new Size(376, 20);
            this.textBoxCle.TabIndex = 5;
            // 
            // vButtonTemplateOk
            // 
            this.vButtonTemplateOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.vButtonTemplateOk.ButtonTemplate = VButtonTemplateType.Ok;
            this.vButtonTemplateOk.Location = new Point(313, 155);
            this.vButtonTemplateOk.Name = "vButtonTemplateOk";
            this.vButtonTemplateOk.TabIndex = 0;
            this.vToolTip.SetToolTip(this.vButtonTemplateOk, "Ferme la fenêtre");
            this.vButtonTemplateOk.UseVisualStyleBackColor = true;
            this.vButtonTemplateOk.Click += new EventHandler(this.vButtonTemplateOk_Click);
            // 
            // AppShowBind
            // 
            this.AcceptButton = this.vButtonTemplateOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 190);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxNom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxGuid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxCle);
            this.Controls.Add(this.vButtonTemplateOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppShowBind";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Association";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
