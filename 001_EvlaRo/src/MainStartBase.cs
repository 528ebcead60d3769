/*
 * Builds a borderless main window with a collapsible side menu, a title bar and a desktop panel,
 * and shows child forms embedded inside the desktop panel instead of as separate windows. The
 * constructor lays out all controls through InitializeItems, and OnLoad then applies the
 * appearance settings and right-aligns the inherited window buttons. Each OpenChildForm overload
 * looks for an open form of the requested type in Application.OpenForms, and either creates and
 * embeds a new one or re-embeds and shows the existing one. Every path that changes
 * activeChildForm calls SetChildFormItems to update the caption, icon and marker. CleanDesktop,
 * CloseActiveChildForm and CloseAllChildForm take forms off the desktop, and ResetToDefaults
 * restores the Home caption.
 */
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using RJCodeUI_M1.Settings;
using RJCodeUI_M1.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EvlaRo
{
    public class MainStartBase : RJBaseForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The child form currently embedded in pnlDesktop, or null before any is opened and after
        /// ResetToDefaults. SetChildFormItems reads its icon, text and marker position.
        /// </summary>
        private RJCodeUI_M1.RJForms.RJChildForm activeChildForm;
        /// <summary>
        /// Tracks child forms created by the OpenChildForm overloads. Entries are removed by
        /// CloseActiveChildForm and cleared by CloseAllChildForm, but CleanDesktop leaves them in
        /// place.
        /// </summary>
        private readonly List<RJChildForm> listChildForms;
        /// <summary>
        /// The OpenChildForm overloads clear this while a new child form is being created and
        /// shown, and set it back to true once it is active.
        /// </summary>
        private bool deactivateFormEvent;

        //Variables Designer - Do not modify
        protected RJMenuPanel pnlSideMenu;
        protected Panel pnlSideMenuHeader;
        protected Panel pnlTitleBar;
        protected Panel pnlDesktop;
        RJLabel lblCaption;
        Panel pnlSide;
        Panel pnlMarker;
        RJButton btnBurgerSide;
        RJMenuIcon btnFormIcon;
        /// <summary>
        /// Built with the title bar and this form, and registered in components so that it is
        /// disposed along with the container.
        /// </summary>
        private RJDragControl dragControl;

        /// <summary>
        /// Returns the embedded active child form, or null when none is active.
        /// </summary>
        public Form GetChildForm()
        {
            return activeChildForm;
        }

        public event EventHandler FormIconClicked;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ApplyAppearanceSettings();
            // Keeps the 4-pixel marker above the burger button in the side menu's z-order so it is
            // not hidden when both overlap.
            pnlMarker.BringToFront();
            // Right-aligns the close, maximize and minimize buttons in that order, each to the
            // left of the previous one. For example, with a 960-wide title bar and 35-wide
            // buttons, close lands at X=925, maximize at 890 and minimize at 855. Their Top|Right
            // anchors then keep them aligned on resize.
            btnClose.Location = new Point(pnlTitleBar.Width - btnClose.Width, 0);
            btnMaximize.Location = new Point(btnClose.Location.X - btnMaximize.Width, 0);
            btnMinimize.Location = new Point(btnMaximize.Location.X - btnMinimize.Width, 0);
        }
        public MainStartBase()
        {
            // Runs before listChildForms is created, so nothing in InitializeItems may touch the
            // list.
            InitializeItems();
            listChildForms = new List<RJChildForm>();
        }

        private void InitializeItems()
        {
            components = new System.ComponentModel.Container();

            //Designer items - Do not modify
            pnlSideMenu = new RJMenuPanel();
            pnlSideMenuHeader = new Panel();
            pnlTitleBar = new Panel();
            pnlDesktop = new Panel();
            pnlMarker = new Panel();
            pnlSide = new Panel();
            btnBurgerSide = new RJButton();
            btnFormIcon = new RJMenuIcon();
            lblCaption = new RJLabel();
            // Created before the title bar is configured; it only needs the panel and form
            // references here.
            dragControl = new RJDragControl(pnlTitleBar, this, components);

            //pnlSide
            pnlSide.Name = "pnlSide";
            pnlSide.Dock = DockStyle.Left;
            pnlSide.Location = new Point(0, 0);
            pnlSide.Size = new Size(220, 610);
            pnlSide.Controls.Add(pnlSideMenu);
            pnlSide.Controls.Add(pnlSideMenuHeader);

            //pnlSideMenu
            pnlSideMenu.Name = "pnlSideMenu";
            // The 65-pixel top padding keeps docked menu content below the 49-pixel burger button
            // placed at the top of this panel.
            pnlSideMenu.Padding = new Padding(0, 65, 0, 0);
            pnlSideMenu.BackColor = UIAppearance.BackgroundColor;
            pnlSideMenu.Dock = DockStyle.Fill;
            pnlSideMenu.Location = new Point(0, 60);
            pnlSideMenu.Size = new Size(220, 550);
            pnlSideMenu.Controls.Add(pnlMarker);
            pnlSideMenu.Controls.Add(btnBurgerSide);

            //pnlSideMenuHeader
            pnlSideMenuHeader.Name = "pnlSideMenuHeader";
            pnlSideMenuHeader.Size = new Size(220, 60);
            pnlSideMenuHeader.Dock = DockStyle.Top;
            pnlSideMenuHeader.Location = new Point(0, 0);

            //btnBurgerSide
            btnBurgerSide.Name = "btnBurgerSide";
            btnBurgerSide.BackColor = Color.FromArgb(0, 87, 145);
            btnBurgerSide.BorderColor = Color.Black;
            btnBurgerSide.BorderRadius = 0;
            btnBurgerSide.BorderSize = 0;
            btnBurgerSide.Design = ButtonDesign.Double;
            btnBurgerSide.FlatAppearance.BorderSize = 0;
            btnBurgerSide.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 81, 136);
            btnBurgerSide.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 76, 127);
            btnBurgerSide.IconColor = Color.White;
            btnBurgerSide.IconChar = FontAwesome.Sharp.IconChar.Bars;
            btnBurgerSide.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnBurgerSide.IconSize = 24;
            btnBurgerSide.Location = new Point(2, 0);
            btnBurgerSide.Size = new Size(49, 49);
            btnBurgerSide.Style = ControlStyle.Dark;
            btnBurgerSide.TabIndex = 0;
            btnBurgerSide.UseVisualStyleBackColor = false;
            btnBurgerSide.Click += new EventHandler(btnBurgerSide_Click);

            //pnlMarker
            pnlMarker.Name = "pnlChildFormMarker";
            pnlMarker.Size = new Size(4, 55);
            pnlMarker.Location = new Point(0, 55);
            // Stays hidden until SetChildFormItems shows it for a child form with a non-zero
            // marker position.
            pnlMarker.Visible = false;

            //pnlTitleBar
            pnlTitleBar.Name = "pnlTitleBar";
            pnlTitleBar.BackColor = UIAppearance.StyleColor;
            pnlTitleBar.Size = new Size(960, 60);
            pnlTitleBar.Location = new Point(220, 0);
            pnlTitleBar.Dock = DockStyle.Top;
            pnlTitleBar.Controls.Add(lblCaption);
            pnlTitleBar.Controls.Add(btnFormIcon);
            pnlTitleBar.Controls.Add(btnMinimize);
            pnlTitleBar.Controls.Add(btnMaximize);
            pnlTitleBar.Controls.Add(btnClose);

            //lblCaption
            lblCaption.Name = "lblCaption";
            lblCaption.AutoSize = true;
            lblCaption.Style = LabelStyle.Dark;
            lblCaption.Location = new Point(46, 20);
            lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            lblCaption.Text = "Home";

            //btnClose
            btnClose.Size = new Size(35, 20);
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            //btnMaximize
            btnMaximize.Size = new Size(35, 20);
            btnMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            //btnMinimize
            btnMinimize.Size = new Size(35, 20);
            btnMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            //btnIcon
            btnFormIcon.Name = "biFormIcon";
            btnFormIcon.BackColor = Color.Transparent;
            btnFormIcon.Cursor = Cursors.Hand;
            btnFormIcon.IconChar = FontAwesome.Sharp.IconChar.Home;
            btnFormIcon.IconSize = 25;
            btnFormIcon.Location = new Point(19, 20);
            btnFormIcon.Size = new Size(25, 25);
            btnFormIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            btnFormIcon.Click += btnFormIcon_Click;

            //pnlDesktop
            pnlDesktop.Name = "pnlDesktop";
            pnlDesktop.BackColor = UIAppearance.BackgroundColor;
            pnlDesktop.Dock = DockStyle.Fill;
            pnlDesktop.Location = new Point(220, 85);
            pnlDesktop.Size = new Size(960, 525);

            //Form1
            this.deactivateFormEvent = true;
            this.Resizable = true;
            this.PrimaryForm = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            // A sizable tool-window border with no control box and empty text leaves only the
            // custom title bar, caption and buttons visible.
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ControlBox = false;
            this.Text = "";
            this.BorderSize = 0;
            this.Padding = new Padding(0);
            // The later-added panels dock first. pnlSide therefore takes the left edge,
            // pnlTitleBar the top of what remains, and pnlDesktop fills the rest.
            this.Controls.Add(pnlDesktop);
            this.Controls.Add(pnlTitleBar);
            this.Controls.Add(pnlSide);
        }
        /// <summary>
        /// Opens a child form that is not linked to any menu button. Its MarkerPosition is 0, so
        /// SetChildFormItems leaves the marker where it was.
        /// </summary>
        protected void OpenChildForm<childForm>(Func<childForm> _delegate)
            where childForm : RJChildForm
        {
            //Check child
            var childByType = Application.OpenForms.OfType<childForm>().FirstOrDefault();
            // Only one form per type is kept. The factory delegate is invoked only when no open
            // form of this type, or of a type derived from it, is found.
            if (childByType is null)
            {
                deactivateFormEvent = false;

                //OpenNew childfrom
                RJChildForm _childForm = (RJChildForm)_delegate.Invoke();
                _childForm.IsChildForm = true;
                _childForm.TopLevel = false;
                _childForm.Dock = DockStyle.Fill;
                _childForm.MarkerPosition = 0;

                // Hides and removes the previous embedded form first. When MultiChildForms is off,
                // it is also dropped from the list and closed. Otherwise it stays open and can be
                // re-embedded later.
                CleanDesktop();

                if (!UIAppearance.MultiChildForms)
                    CloseActiveChildForm();

                //add
                listChildForms.Add(_childForm);
                pnlDesktop.Controls.Add(_childForm);
                pnlDesktop.Tag = _childForm;
                _childForm.Show();
                _childForm.BringToFront();
                _childForm.Focus();
                _childForm.Refresh();
                // activeChildForm is assigned only after the form is shown, and SetChildFormItems
                // depends on this assignment to read the new form.
                activeChildForm = _childForm;
                SetChildFormItems();

                deactivateFormEvent = true;

            }
            else
            {
                //check and set properties
                if (childByType.IsChildForm == true)
                {
                    // An existing form is swapped in only if it is not already active. This
                    // overload also resets it to non-top-level and borderless before adding it to
                    // the desktop.
                    if (childByType != activeChildForm)
                    {
                        CleanDesktop();
                        childByType.TopLevel = false;
                        childByType.FormBorderStyle = FormBorderStyle.None;
                        pnlDesktop.Controls.Add(childByType);
                        pnlDesktop.Tag = childByType;
                        activeChildForm = childByType;
                        SetChildFormItems();
                    }
                }
                // Runs for forms found either embedded or as separate windows, restoring a
                // minimized one before bringing it forward.
                if (childByType.WindowState == FormWindowState.Minimized)
                    childByType.WindowState = FormWindowState.Normal;

                childByType.Show();
                childByType.BringToFront();
                childByType.Focus();
                childByType.Refresh();
            }
        }

        /// <summary>
        /// Open childForm and ensures that has an instance, sends a value and activate
        /// an menuButton
        /// </summary>
        /// <typeparam name="childForm">The type of child.</typeparam>
        /// <param name="_delegate">The delegate.</param>
        /// <param name="senderMenuButton">The sender menu button.</param>
        protected void OpenChildForm<childForm>(Func<childForm> _delegate, object senderMenuButton)
            where childForm : RJChildForm
        {
            // The exact type must be RJMenuButton, so null and subclasses are both rejected. A
            // message box is shown, and nothing is opened.
            if (senderMenuButton == null ||
                senderMenuButton.GetType() != typeof(RJMenuButton))
            {
                RJMessageBox.Show("Please send valid object, null values \u200B\u200Bare not allowed");
                return;
            }

            //Get menu button
            RJMenuButton menuButton = (RJMenuButton)senderMenuButton;

            //Check child
            var childByType = Application.OpenForms.OfType<childForm>().FirstOrDefault();
            if (childByType is null)
            {
                deactivateFormEvent = false;

                //OpenNew childfrom
                var _childForm = (RJChildForm)_delegate.Invoke();
                _childForm.IsChildForm = true;
                _childForm.TopLevel = false;
                _childForm.Dock = DockStyle.Fill;
                // The marker follows the menu button's Y coordinate within its parent. For
                // example, a button at Y=65 places the marker at (0,65), but a button at Y=0
                // leaves the marker unchanged.
                _childForm.MarkerPosition = menuButton.Location.Y;

                CleanDesktop();
                if (!UIAppearance.MultiChildForms)
                    CloseActiveChildForm();

                listChildForms.Add(_childForm);
                pnlDesktop.Controls.Add(_childForm);
                pnlDesktop.Tag = _childForm;
                _childForm.Show();
                _childForm.BringToFront();
                _childForm.Focus();
                _childForm.Refresh();
                activeChildForm = _childForm;
                SetChildFormItems();
                // The button is activated only for a newly created form, after SetChildFormItems
                // has run. Re-showing an existing form does not call Activate.
                menuButton.Activate(_childForm);

                deactivateFormEvent = true;

            }
            else
            {
                //check and set properties
                if (childByType.IsChildForm == true)
                {
                    // Unlike the parameterless overload, this path re-embeds the existing form
                    // without changing its TopLevel or border style.
                    if (childByType != activeChildForm)
                    {
                        CleanDesktop();
                        pnlDesktop.Controls.Add(childByType);
                        pnlDesktop.Tag = childByType;
                        activeChildForm = childByType;
                        SetChildFormItems();
                    }
                }

                if (childByType.WindowState == FormWindowState.Minimized)
                    childByType.WindowState = FormWindowState.Normal;

                childByType.Show();
                childByType.BringToFront();
                childByType.Focus();
                childByType.Refresh();
            }
        }

        /// <summary>
        /// Open childForm and ensures that has an instance, sends a RJMenuButton and a ToolStripMenuItem
        /// values and activate an ToolStripMenuItem activate into a RJMenuButton
        /// </summary>
        /// <typeparam name="childForm">The type of child.</typeparam>
        /// <param name="_delegate">The delegate.</param>
        /// <param name="senderMenuItem">The sender menu item.</param>
        /// <param name="ownerMenuButton">The owner menu button.</param>
        protected void OpenChildForm<childForm>(Func<childForm> _delegate, object senderMenuItem, RJMenuButton ownerMenuButton)
            where childForm : RJChildForm
        {
            // Requires a non-null owner button and a sender whose exact type is ToolStripMenuItem.
            // Otherwise it shows the message and returns.
            if (ownerMenuButton == null || senderMenuItem == null ||
                senderMenuItem.GetType() != typeof(ToolStripMenuItem))
            {
                RJMessageBox.Show("Please send valid object, null values \u200B\u200Bare not allowed");
                return;
            }

            //Check child
            var childByType = Application.OpenForms.OfType<childForm>().FirstOrDefault();
            if (childByType is null)
            {
                deactivateFormEvent = false;

                //OpenNew childfrom
                var _childForm = (RJChildForm)_delegate.Invoke();
                _childForm.IsChildForm = true;
                _childForm.TopLevel = false;
                _childForm.Dock = DockStyle.Fill;
                // The marker is aligned with the owning menu button, not with the item, because
                // the item has no position in the side menu.
                _childForm.MarkerPosition = ownerMenuButton.Location.Y;

                CleanDesktop();
                if (!UIAppearance.MultiChildForms)
                    CloseActiveChildForm();

                listChildForms.Add(_childForm);
                pnlDesktop.Controls.Add(_childForm);
                pnlDesktop.Tag = _childForm;
                _childForm.Show();
                _childForm.BringToFront();
                _childForm.Focus();
                _childForm.Refresh();
                activeChildForm = _childForm;
                SetChildFormItems();
                // Passes both the new form and the clicked item to the owning button, and does so
                // only when a new form was created.
                ownerMenuButton.Activate(_childForm, (ToolStripMenuItem)senderMenuItem);

                deactivateFormEvent = true;
            }
            else
            {
                //check and set properties
                if (childByType.IsChildForm == true)
                {
                    if (childByType != activeChildForm)
                    {
                        CleanDesktop();
                        pnlDesktop.Controls.Add(childByType);
                        pnlDesktop.Tag = childByType;
                        activeChildForm = childByType;
                        SetChildFormItems();
                    }
                }
                if (childByType.WindowState == FormWindowState.Minimized)
                    childByType.WindowState = FormWindowState.Normal;

                childByType.Show();
                childByType.BringToFront();
                childByType.Focus();
                childByType.Refresh();
            }
        }

        /// <summary>
        /// Refreshes the caption from the active child's current Text, or sets null text when no
        /// child is active.
        /// </summary>
        protected void UpdateTitle()
        {
            lblCaption.Text = activeChildForm?.Text;
        }

        /// <summary>
        /// Precondition: activeChildForm is non-null. The marker is moved and shown only when the
        /// marker setting is on and MarkerPosition is non-zero. Otherwise its previous position and
        /// visibility remain.
        /// </summary>
        private void SetChildFormItems()
        {
            btnFormIcon.IconChar = activeChildForm.FormIcon;
            lblCaption.Text = activeChildForm.Text;

            if (UIAppearance.ChildFormMarker && activeChildForm.MarkerPosition != 0)
            {
                pnlMarker.Location = new Point(0, activeChildForm.MarkerPosition);
                pnlMarker.Visible = true;
            }
        }

        /// <summary>
        /// Only restores the caption, icon and marker. It does not hide, remove or close any form.
        /// </summary>
        private void ResetToDefaults()
        {
            activeChildForm = null;
            lblCaption.Text = @"Home";
            btnFormIcon.IconChar = FontAwesome.Sharp.IconChar.Home;
            pnlMarker.Visible = false;
        }

        /// <summary>
        /// Acts only on embedded (non-top-level) forms. The form is hidden and taken off the
        /// desktop but stays open and listed, so a later OpenChildForm of its type finds it through
        /// Application.OpenForms.
        /// </summary>
        private void CleanDesktop()
        {
            if (activeChildForm != null && !activeChildForm.TopLevel)
            {
                activeChildForm.Hide();
                pnlDesktop.Controls.Remove(activeChildForm);
            }
        }

        /// <summary>
        /// Called from OnLoad, and public so the colors can be re-applied after appearance settings
        /// change. The Eight style derives the title bar from a darkened background and uses fixed
        /// colors for the header and marker. Every other style derives all three from StyleColor.
        /// </summary>
        public void ApplyAppearanceSettings()
        {
            pnlDesktop.BackColor = UIAppearance.BackgroundColor;
            btnBurgerSide.BackColor = Color.Transparent;
            //Border Form
            BorderColor = UIAppearance.FormBorderColor;
            BorderSize = UIAppearance.FormBorderSize;

            if (UIAppearance.Style == UIStyle.Eight)
            {
                pnlTitleBar.BackColor = ColorEditor.Darken(UIAppearance.BackgroundColor, 7);
                pnlSideMenuHeader.BackColor = RJColors.SideMenuColor;
                pnlMarker.BackColor = Color.CornflowerBlue;
            }
            else
            {
                pnlTitleBar.BackColor = UIAppearance.StyleColor;
                pnlSideMenuHeader.BackColor = ColorEditor.Darken(UIAppearance.StyleColor, 6);
                pnlMarker.BackColor = UIAppearance.StyleColor;
            }
        }

        /// <summary>
        /// Closes the current child form
        /// </summary>
        protected void CloseActiveChildForm()
        {
            if (activeChildForm != null)
            {
                listChildForms.Remove(activeChildForm);
                pnlDesktop.Controls.Remove(activeChildForm);
                activeChildForm.Close();
            }
        }

        /// <summary>
        /// Close all the forms excepted the main
        /// </summary>
        protected void CloseAllChildForm()
        {
            // Does nothing unless at least one RJChildForm is open. Once that holds, every open
            // form other than this one and Program.MainForm is closed, not only child forms.
            if (Application.OpenForms.OfType<RJChildForm>().FirstOrDefault() != null)
            {
                // ToList takes a snapshot first, because closing forms changes
                // Application.OpenForms and would otherwise break the enumeration. Each Close is
                // marshalled through Invoke onto the form's own thread.
                Application.OpenForms.Cast<Form>()
                    .Except(new MainStartBase[] { this, Program.MainForm })
                    .ToList()
                    .ForEach(x =>
                    {
                        if (x != null && !x.IsDisposed && !x.Disposing)
                            x.Invoke(new Action(() => { x.Close(); }));
                    });
                listChildForms.Clear();
                pnlMarker.Visible = false;
                ResetToDefaults();
            }
        }

        private void btnBurgerSide_Click(object sender, EventArgs e)
        {
            // Toggles the side panel between 220 and 60 pixels. Any width other than 220 expands
            // it back to 220.
            if (pnlSide.Width == 220)
            {
                pnlSide.Width = 60;

                //Hide texts/letter
                foreach (Control c in pnlSideMenuHeader.Controls)
                {
                    // Hides every header control except the burger button while collapsed, and the
                    // else branch shows them again on expand.
                    if (c != btnBurgerSide)
                        c.Visible = false;
                }
            }
            else
            {
                pnlSide.Width = 220;
                //Show texts/letter
                foreach (Control c in pnlSideMenuHeader.Controls)
                {
                    if (c != btnBurgerSide)
                        c.Visible = true;
                }
            }
            // Repaints the whole form so the docked title bar and desktop redraw at the new width.
            this.Refresh();
        }

        private void btnFormIcon_Click(object sender, EventArgs e)
        {
            // Forwards the icon click to subscribers with the icon as sender. No event is raised
            // when there are no subscribers.
            if (FormIconClicked != null)
                FormIconClicked(sender, e);
        }
    }
}
