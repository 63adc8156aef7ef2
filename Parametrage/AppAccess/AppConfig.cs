/*
 * Dialog that edits one application access association: its name, its profile and, where one
 * exists for the application type, the options of an embedded configuration control. OK copies the
 * fields into the association and saves it through SGBDM.Action, which takes a work callback and a
 * completion callback. A newly created association is bound during that save and the binding
 * window is then shown. The rebind and suspend buttons act on an already saved association and
 * save at once, independently of OK.
 */
using AvForm;
using LienSGBDM;
using System;
using System.Reflection;
using System.Windows.Forms;
using LienSGBDM.UIs;
using DesignProgress;
using logger;
using LoadResources;
using System.Drawing;
using AvTextBox;
using ExtractionWindow;
using norroZo.Core;
using TemplateObjet.API;
using Port;
using RepCommon;
using VegaControl;
using VegaControl.Templates;
using System.Collections.Generic;
using System.Threading;
using piu_ClientApi.ClientApi.Core;
using Parametrage.AppAccess.Configurations;

namespace Parametrage.AppAccess {
    internal class AppConfig : VForm {
        /// <summary>
        /// The association being edited. Every handler and UpdatePauseButton read and write through
        /// it, so it must be set before any of them run.
        /// </summary>
        private MetierAppAccess _App;
        /// <summary>
        /// Stays null when no configuration class matches the application type; OK then saves no
        /// options.
        /// </summary>
        private IAppConfigControl _Configurator;

        private System.ComponentModel.IContainer components;
        private VButtonTemplate vButtonTemplateCancel;
        private VButtonTemplate vButtonTemplateOk;
        private VPanel panel1;
        private VPanel panel2;
        private VPanel panel3;
        private SchemaTextBox textBoxAssociationNom;
        private VLabel label1;
        private FileSchema fileSchema1;
        private VPanel vPanelMargeGauche;
        private VPanel vPanelMargeDroit;
        private VButton vButtonBind;
        private VButton vButtonPause;
        private VLabel label2;
        private AvRechFile avRechercheAssociationNoProfil;

        /// <summary>
        /// Builds the controls only and leaves _App null. The button handlers dereference _App, so
        /// they depend on the constructor that takes the association.
        /// </summary>
        public AppConfig() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs InitializeComponent through this() first, so every control exists before the
        /// association's values are copied into it.
        /// </summary>
        public AppConfig(MetierAppAccess app) : this() {
            _App = app;
            if(_App.IsCreation()) {
                this.Text = LoadPack.StringFormat("Configuration de la nouvelle association");
                vButtonBind.Visible = false;
                vButtonPause.Visible = false;
            } else {
                this.Text = LoadPack.StringFormat("Configuration de l'association «{0}»", app.GetAppAccessGuid());
            }
            textBoxAssociationNom.Text = _App.GetAppAccessTitle();
            this.avRechercheAssociationNoProfil.ChoixNo = _App.GetAppAccessNoProfil();
            if(!_App.GetAppInfo().UseProfil) {
                this.avRechercheAssociationNoProfil.Enabled = false;
            } else if(_App.IsCreation()) {
                // For a new association of a profile-based application the field is preset to
                // the current user's profile; a saved association keeps the one read just above.
                avRechercheAssociationNoProfil.Choix = SGBDM.Replicateur.CurrentUser.No_Profil;
            }

            // Must follow the assignment of _App, because the control class is chosen from the
            // association's application type; it also resizes the form before it is shown.
            this.SetConfigurator();

            // Replaces the designer's default "Suspendre" label with one that matches the stored
            // state.
            UpdatePauseButton();
            textBoxAssociationNom.Focus();
        }

        private void SetConfigurator() {
            this._Configurator = null;
            // The configuration control is found by name: a class in this namespace named exactly
            // after the application type. When no such class exists, or it is not an
            // IAppConfigControl, the dialog shows only the name and profile fields.
            Type config = Assembly.GetExecutingAssembly().GetType("Parametrage.AppAccess.Configurations." + _App.GetAppAccessTypeApplication().ToString());
            if(config != null) {
                // The "as" cast gives null for a class that does not implement IAppConfigControl.
                // CreateInstance needs a public parameterless constructor, otherwise it throws.
                this._Configurator = Activator.CreateInstance(config) as IAppConfigControl;
            }

            if(this._Configurator != null) {
                // A configurator that is not a Control is still kept: OK calls SaveOptions on it,
                // but LoadOptions is wired only here, inside the Control branch.
                Control ctrl = this._Configurator as Control;
                if(ctrl != null) {
                    // Width grows only when the embedded control is wider than panel3; it then
                    // becomes the control's width plus both 12-pixel margin panels, e.g. a
                    // 500-wide control gives 524. Height always grows by the full control height,
                    // since panel3 starts at height 0.
                    this.Size = new Size(this.panel3.Width > ctrl.Width ? this.Width : ctrl.Width + vPanelMargeDroit.Width + vPanelMargeGauche.Width, this.Height + ctrl.Height);
                    ctrl.Dock = DockStyle.Fill;
                    this.panel3.Controls.Add(ctrl);

                    bool firstTimeShow = true;
                    // Options are loaded on Shown rather than here so the control is already
                    // docked and laid out. The flag keeps any later Shown from reloading them over
                    // the user's edits.
                    this.Shown += (s, e) => {
                        if(firstTimeShow) {
                            try {
                                this._Configurator.LoadOptions(this._App.GetAppAccessOptions());
                            } catch(Exception ex) {
                                // A load failure is only logged. The dialog stays usable, and OK
                                // saves whatever the control holds afterwards.
                                ULog.AppLog.Error(ex, "Erreur lors de la lecture des paramètres, des paramètres ont du être restaurés à leur valeur par défaut !");
                            }
                        }
                        firstTimeShow = false;
                    };
                }
            }
        }

        /// <summary>
        /// A suspended association shows "Reprendre" with the RepSync icon; an active one shows
        /// "Suspendre" with RepBlocked.
        /// </summary>
        private void UpdatePauseButton() {
            this.vButtonPause.Text = this._App.GetAppAccessSuspended() ? "Reprendre" : "Suspendre";
            this.vButtonPause.ImageFromIconPack = this._App.GetAppAccessSuspended() ? "RepSync" : "RepBlocked";
        }

        /// <summary>
        /// Closing discards field edits, because only OK copies them into _App. A suspend or resume
        /// that was already saved by its own button stays in effect.
        /// </summary>
        private void vButtonTemplateCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void vButtonTemplateOk_Click(object sender, EventArgs e) {
            // Read before saving, since saving the link may change what IsCreation reports; a
            // binding is requested only for a link that was new when the dialog opened.
            bool isCreation = _App.IsCreation();
            MetierAppAccess.AppBindResponse bindParams = null;
            // The title goes into _App before the profile and options checks, so a stopped save
            // still leaves the new title in memory, unsaved.
            _App.SetAppAccessTitle(this.textBoxAssociationNom.Text);

            if(_App.GetAppInfo().UseProfil) {
                // A profile number of 0 means no profile was chosen; the save is stopped before
                // anything is written.
                if(avRechercheAssociationNoProfil.ChoixNo == 0) {
                    new VCtrlHotSpot(avRechercheAssociationNoProfil, "Utilisateur non précisé !",
                        "Vous devez préciser l'utilisateur auquel cette application est rattachée !"
                        );
                    return;
                }
                _App.SetAppAccessNoProfil(avRechercheAssociationNoProfil.ChoixNo);
            }
            if(this._Configurator != null) {
                // Empty on entry; SaveOptions fills it, keyed by string, and the whole dictionary
                // then replaces the association's options.
                Dictionary<string, IAppConfig> options = new Dictionary<string, IAppConfig>();
                // A false return means the configuration control rejected its own input, so
                // nothing is saved and the dialog stays open.
                if(!this._Configurator.SaveOptions(options)) {
                    return;
                }
                this._App.SetAppAccessOptions(options);
            }

            // The first callback does the saving and binding; the second gets bindParams only
            // after it. The dialog closes once the binding window is dismissed, or at once when no
            // binding was returned.
            SGBDM.Action(FindForm(), c => {
                _App.Sauvegarde(c, prompt: true);
                if(isCreation) {
                    // CancellationToken.None means this binding request cannot be cancelled from
                    // the dialog.
                    bindParams = c.APIs.GetApi<ClientCore>().AppPutBinding(_App.GetAppAccessGuid(), CancellationToken.None);
                }
            }, t => {
                if(bindParams != null) {
                    AppShowBind win = new AppShowBind(_App, bindParams);
                    win.ApresParentReactive += (a, b) => Close();
                    win.ShowOwned(this);
                } else {
                    this.Close();
                }
            });
        }

        /// <summary>
        /// Unlike OK, this saves nothing. If no binding comes back, the dialog simply stays open.
        /// </summary>
        private void vButtonBind_Click(object sender, EventArgs e) {
            // Rebinding replaces the current access, so it asks for confirmation first.
            if(DialogResult.Yes == MessageBox.Show("La réassociation va définitivement désactiver l'ancien accès.\r\nSouhaitez-vous continuer ?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                MetierAppAccess.AppBindResponse bindParams = null;
                SGBDM.Action(FindForm(), c => {
                    bindParams = c.APIs.GetApi<ClientCore>().AppPutBinding(_App.GetAppAccessGuid(), CancellationToken.None);
                }, t => {
                    if(bindParams != null) {
                        AppShowBind win = new AppShowBind(_App, bindParams);
                        win.ApresParentReactive += (a, b) => Close();
                        win.ShowOwned(this);
                    }
                });
            }
        }

        private void vButtonPause_Click(object sender, EventArgs e) {
            // Runs in its own Action, so the new state is saved immediately, whether the dialog is
            // later closed with OK or Cancel.
            SGBDM.Action(FindForm(), c => {
                // The flag is flipped and saved together. The button text and icon are refreshed
                // only in the completion callback, so they follow the saved state.
                _App.SetAppAccessSuspended(!_App.GetAppAccessSuspended());
                _App.Sauvegarde(c);
            }, t => {
                UpdatePauseButton();
            });
        }

        /// <summary>
        /// components owns fileSchema1, which was constructed with it, so disposing the container
        /// also releases the schema.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows reverse add order: panel1 takes the top, panel2 the bottom, the two
        /// 12-pixel margins the sides, and panel3 fills what is left. Because panel3 starts 0 high,
        /// the 106-pixel client height fits only the fields and buttons until SetConfigurator adds
        /// the control's height.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.vButtonTemplateCancel = new VButtonTemplate();
            this.vButtonTemplateOk = new VButtonTemplate();
            this.panel1 = new VPanel();
            this.label2 = new VLabel();
            this.avRechercheAssociationNoProfil = new AvRechFile();
            this.textBoxAssociationNom = new SchemaTextBox();
            this.fileSchema1 = new FileSchema(this.components);
            this.label1 = new VLabel();
            this.panel2 = new VPanel();
            this.vButtonPause = new VButton();
            this.vButtonBind = new VButton();
            this.panel3 = new VPanel();
            this.vPanelMargeGauche = new VPanel();
            this.vPanelMargeDroit = new VPanel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vButtonTemplateCancel
            // 
            this.vButtonTemplateCancel.ButtonTemplate = VButtonTemplateType.Cancel;
            this.vButtonTemplateCancel.Location = new Point(311, 13);
            this.vButtonTemplateCancel.Name = "vButtonTemplateCancel";
            this.vButtonTemplateCancel.TabIndex = 3;
            this.vToolTip.SetToolTip(this.vButtonTemplateCancel, "Annule la modification des données et revient aux valeurs précédentes");
            this.vButtonTemplateCancel.UseVisualStyleBackColor = true;
            this.vButtonTemplateCancel.Click += new EventHandler(this.vButtonTemplateCancel_Click);
            // 
            // vButtonTemplateOk
            // 
            this.vButtonTemplateOk.ButtonTemplate = VButtonTemplateType.Ok;
            this.vButtonTemplateOk.Location = new Point(392, 13);
            this.vButtonTemplateOk.Name = "vButtonTemplateOk";
            this.vButtonTemplateOk.TabIndex = 0;
            this.vToolTip.SetToolTip(this.vButtonTemplateOk, "Valide les modifications et ferme la fenêtre");
            this.vButtonTemplateOk.UseVisualStyleBackColor = true;
            this.vButtonTemplateOk.Click += new EventHandler(this.vButtonTemplateOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.avRechercheAssociationNoProfil);
            this.panel1.Controls.Add(this.textBoxAssociationNom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(479, 57);
            this.panel1.TabIndex = 0;
            this.vToolTip.SetToolTip(this.panel1, "");
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(262, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(205, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "L'application est associé au profil suivant :";
            this.vToolTip.SetToolTip(this.label2, "");
            // 
            // avRechercheAssociationNoProfil
            // 
            this.avRechercheAssociationNoProfil.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.avRechercheAssociationNoProfil.BackColor = SystemColors.Control;
            this.avRechercheAssociationNoProfil.FormSize = new Size(0, 0);
            this.avRechercheAssociationNoProfil.IgnoreRef = "";
            this.avRechercheAssociationNoProfil.Location = new Point(265, 28);
            this.avRechercheAssociationNoProfil.MaxLength = 0;
            this.avRechercheAssociationNoProfil.Name = "avRechercheAssociationNoProfil";
            this.avRechercheAssociationNoProfil.Size = new Size(202, 21);
            this.avRechercheAssociationNoProfil.TabIndex = 3;
            this.avRechercheAssociationNoProfil.TableToUse = AvRechFile.table.profil;
            this.vToolTip.SetToolTip(this.avRechercheAssociationNoProfil, "");
            // 
            // textBoxAssociationNom
            // 
            this.textBoxAssociationNom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxAssociationNom.Champs = "nom";
            this.textBoxAssociationNom.FileSchema = this.fileSchema1;
            this.textBoxAssociationNom.ForceColor = false;
            this.textBoxAssociationNom.Location = new Point(12, 29);
            this.textBoxAssociationNom.Name = "textBoxAssociationNom";
            this.textBoxAssociationNom.Size = new Size(247, 20);
            this.textBoxAssociationNom.SupportTransparency = false;
            this.textBoxAssociationNom.TabIndex = 1;
            this.textBoxAssociationNom.TextInterieur = "";
            this.vToolTip.SetToolTip(this.textBoxAssociationNom, "");
            // 
            // fileSchema1
            // 
            this.fileSchema1.Table = "app_externe";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nom de l'association :";
            this.vToolTip.SetToolTip(this.label1, "");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vButtonPause);
            this.panel2.Controls.Add(this.vButtonBind);
            this.panel2.Controls.Add(this.vButtonTemplateCancel);
            this.panel2.Controls.Add(this.vButtonTemplateOk);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(2, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(479, 48);
            this.panel2.TabIndex = 3;
            this.vToolTip.SetToolTip(this.panel2, "");
            // 
            // vButtonPause
            // 
            this.vButtonPause.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.vButtonPause.IconSize = 32;
            this.vButtonPause.ImageAlign = ContentAlignment.MiddleLeft;
            this.vButtonPause.ImageFromIconPack = "RepSync";
            this.vButtonPause.Location = new Point(12, 13);
            this.vButtonPause.MultiLineLabel = true;
            this.vButtonPause.Name = "vButtonPause";
            this.vButtonPause.Size = new Size(94, 23);
            this.vButtonPause.TabIndex = 2;
            this.vButtonPause.Text = "Suspendre";
            this.vToolTip.SetToolTip(this.vButtonPause, "");
            this.vButtonPause.UseVisualStyleBackColor = true;
            this.vButtonPause.Click += new EventHandler(this.vButtonPause_Click);
            // 
            // vButtonBind
            // 
            this.vButtonBind.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.vButtonBind.IconSize = 32;
            this.vButtonBind.ImageAlign = ContentAlignment.MiddleLeft;
            this.vButtonBind.ImageFromIconPack = "licence";
            this.vButtonBind.Location = new Point(112, 13);
            this.vButtonBind.MultiLineLabel = true;
            this.vButtonBind.Name = "vButtonBind";
            this.vButtonBind.Size = new Size(107, 23);
            this.vButtonBind.TabIndex = 1;
            this.vButtonBind.Text = "Ré-associer";
            this.vToolTip.SetToolTip(this.vButtonBind, "");
            this.vButtonBind.UseVisualStyleBackColor = true;
            this.vButtonBind.Click += new EventHandler(this.vButtonBind_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = SystemColors.Control;
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(14, 59);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(455, 0);
            this.panel3.TabIndex = 8;
            this.vToolTip.SetToolTip(this.panel3, "");
            // 
            // vPanelMargeGauche
            // 
            this.vPanelMargeGauche.Dock = DockStyle.Left;
            this.vPanelMargeGauche.Location = new Point(2, 59);
            this.vPanelMargeGauche.Name = "vPanelMargeGauche";
            this.vPanelMargeGauche.Size = new Size(12, 0);
            this.vPanelMargeGauche.TabIndex = 10;
            this.vToolTip.SetToolTip(this.vPanelMargeGauche, "");
            // 
            // vPanelMargeDroit
            // 
            this.vPanelMargeDroit.Dock = DockStyle.Right;
            this.vPanelMargeDroit.Location = new Point(469, 59);
            this.vPanelMargeDroit.Name = "vPanelMargeDroit";
            this.vPanelMargeDroit.Size = new Size(12, 0);
            this.vPanelMargeDroit.TabIndex = 11;
            this.vToolTip.SetToolTip(this.vPanelMargeDroit, "");
            // 
            // AppConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(483, 106);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.vPanelMargeDroit);
            this.Controls.Add(this.vPanelMargeGauche);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AppConfig";
            this.Text = "Paramètres pour l'association";
            this.vToolTip.SetToolTip(this, "");
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
