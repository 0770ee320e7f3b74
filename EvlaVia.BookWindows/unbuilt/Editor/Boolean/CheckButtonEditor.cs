/*
 * Presents a Boolean field as a DevExpress toggle button whose checked state is the value. After
 * Init wires the button's own events, each change of Checked, whether from the user, CurrentValue
 * or a Show method, re-renders text and image from the current options and raises
 * ControlEditorValueChanged. Focus changes are relayed as ControlEditorEnter and
 * ControlEditorLeave. SetOptions swaps in a CheckButtonEditorOptions instance holding captions,
 * images and image placement for each state. Many of the interface setters take no action for this
 * editor.
 */
namespace EvlaVia.BookWindows.Editor.Boolean {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EvlaVia.BookCore.Book;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [EditorType("Check Button Editor", FieldBaseType.Boolean, false)]
    public class CheckButtonEditor : CheckButton, IEditor<bool>, IEditorBase {
        [Browsable(true), Category("Book.General")]
        public event EventHandler<ControlEditorValueChangedArgs<bool>> ControlEditorValueChanged = (EventHandler<ControlEditorValueChangedArgs<bool>>)((sender, e) => { });
        [Browsable(true), Category("Book.General")]
        public event EventHandler<ControlEditorValueChangingArgs<bool>> ControlEditorValueChanging = (EventHandler<ControlEditorValueChangingArgs<bool>>)((sender, e) => { });
        [Browsable(true), Category("Book.General")]
        public event EventHandler ControlEditorEnter = (EventHandler)((sender, e) => { });
        [Browsable(true), Category("Book.General")]
        public event EventHandler ControlEditorLeave = (EventHandler)((sender, e) => { });
        /// <summary>
        /// Starts as default options (empty captions, no images) so the change handler has
        /// something to read before SetOptions supplies real ones.
        /// </summary>
        private CheckButtonEditorOptions _Options = new CheckButtonEditorOptions();
        private bool _InitValue;
        private bool _DefaultValue;
        private bool _IsDirty;
        private Field _Field;

        public CheckButtonEditor() {
        }

        [Browsable(true), Category("Book.General")]
        public virtual bool InitValue {
            get {
                return _InitValue;
            }
            set {
                _InitValue = value;
            }
        }

        [Browsable(true), Category("Book.General")]
        public virtual bool DefaultValue {
            get {
                return _DefaultValue;
            }
            set {
                _DefaultValue = value;
            }
        }

        /// <summary>
        /// Reads and writes the button's Checked state directly; an equal value returns early, so
        /// assigning the current value leaves the control untouched.
        /// </summary>
        [Browsable(true), Category("Book.General")]
        public virtual bool CurrentValue {
            get {
                return Checked;
            }
            set {
                if (Checked == value) {
                    return;
                }
                Checked = value;
            }
        }

        /// <summary>
        /// Must run once before the editor is used, because it subscribes the relays: without it,
        /// value and focus events never reach listeners, and calling it again subscribes them twice
        /// and doubles every raised event. Focus is disabled and the background made transparent
        /// for hosting in a layout.
        /// </summary>
        public virtual void Init() {
            AutoSizeInLayoutControl = false;
            AllowFocus = false;
            Appearance.BackColor = System.Drawing.Color.Transparent;
            CheckedChanged += new System.EventHandler(OnEditValueChanged);
            Click += new System.EventHandler(OnCheckButtonEditorClick);

            Enter += new System.EventHandler(OnEnter);
            Leave += new System.EventHandler(OnLeave);
        }

        /// <summary>
        /// No layout options are supplied; callers get null.
        /// </summary>
        public LayoutOptions GetLayoutOptions() {
            return null;
        }

        private void OnLeave(object sender, System.EventArgs e) {
            ControlEditorLeave(this, new System.EventArgs());
        }

        private void OnEnter(object sender, System.EventArgs e) {
            ControlEditorEnter(this, new System.EventArgs());
        }

        /// <summary>
        /// Runs after Checked has changed. For example, with TrueCaption "Yes", FalseCaption "No"
        /// and Checked now true, Text becomes "Yes", Image becomes TrueImage, and listeners receive
        /// the new value true.
        /// </summary>
        private void OnEditValueChanged(object sender, System.EventArgs e) {
            Text = Checked ? _Options.TrueCaption : _Options.FalseCaption;
            Image = Checked ? _Options.TrueImage : _Options.FalseImage;
            ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<bool>(Checked));
        }

        private void OnEditValueChanging(object sender, ChangingEventArgs e) {
            ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<bool>((bool)e.OldValue, (bool)e.NewValue));
        }

        private void OnCheckButtonEditorClick(object sender, System.EventArgs e) {
        }

        public virtual void SetEnabled(bool pEnabled) {
            Enabled = pEnabled;
        }

        /// <summary>
        /// Read-only is expressed by disabling the button, so this method and SetEnabled write the
        /// same property and the later call wins; SetReadonly(false) re-enables the button even
        /// after SetEnabled(false).
        /// </summary>
        public virtual void SetReadonly(bool pReadonly) {
            Enabled = !pReadonly;
        }

        public virtual void SetMaskInput(string pMask) {
        }

        public virtual void SetDisplayFormat(string pFormat) {
        }

        public virtual void SetMaxSize(int pSize) {
        }

        /// <summary>
        /// The caption argument is not used; a single space is shown until SetOptions with options,
        /// or a change of Checked, writes a state caption.
        /// </summary>
        public virtual void SetCaption(string pCaption) {
            Text = " ";
        }

        public virtual void SetTooltips(string pTooltips) {
            this.ToolTip = pTooltips;
        }

        public virtual void SetTooltipsVisible(bool pVisible) {
        }

        public virtual void SetSuperTooltipsEnabled(bool pEnabled) {
        }

        public virtual void SetStyle(EditorStyle pStyle) {
            EditorStyle.UpdateAppearance(pStyle, this.Appearance);
        }

        /// <summary>
        /// Null data leaves the current options and display untouched. Data of another type is
        /// replaced by fresh default options, which empties the caption and clears the image.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData) {
            if (pData != null) {
                _Options = pData as CheckButtonEditorOptions;
                if (_Options == null) {
                    _Options = new CheckButtonEditorOptions();
                }
                // Applies the new options to the current state right away, since no Checked change
                // has occurred to trigger the change handler.
                Text = Checked ? _Options.TrueCaption : _Options.FalseCaption;
                Image = Checked ? _Options.TrueImage : _Options.FalseImage;
                ImageLocation = _Options.ImageLocation;
            }
        }

        public virtual System.Type GetOptionsType() {
            return typeof(CheckButtonEditorOptions);
        }
        [Category("Book.General"), Browsable(false)]
        public virtual Field Field {
            get {
                return _Field;
            }
            set {
                _Field = value;
            }
        }

        [Category("Book.General"), Browsable(false)]
        public virtual bool IsDirty {
            get {
                return _IsDirty;
            }
        }

        /// <summary>
        /// Each Show method only assigns Checked. After Init, when the value differs,
        /// CheckedChanged updates the display and raises ControlEditorValueChanged, so showing a
        /// value is reported like an edit.
        /// </summary>
        public virtual void ShowEmptyValue() {
            Checked = false;
        }

        public virtual void ShowInitValue() {
            Checked = InitValue;
        }

        public virtual void ShowDefaultValue() {
            Checked = DefaultValue;
        }

        public virtual void UndoValue() {
        }
        /// <summary>
        /// Serializable settings bag for this editor; the DefaultValue and DisplayName attributes
        /// shape how a property grid shows and resets each entry, and GroupIndex is hidden from
        /// browsing.
        /// </summary>
        [System.Serializable]
        public class CheckButtonEditorOptions : EditorOptions {
            private int _GroupIndex;
            private string _TrueCaption="";
            private string _FalseCaption="";
            private System.Drawing.Image _TrueImage;
            private System.Drawing.Image _FalseImage;
            private ImageLocation _ImageLocation;

            public CheckButtonEditorOptions() {
            }
            [DefaultValue(0), DisplayName("Radio Group Index"), Browsable(false)]
            public int GroupIndex {
                get {
                    return _GroupIndex;
                }
                set {
                    _GroupIndex = value;
                }
            }
            [DefaultValue(""), DisplayName("Caption for True")]
            public string TrueCaption {
                get {
                    return _TrueCaption;
                }
                set {
                    _TrueCaption = value;
                }
            }
            [DefaultValue(""), DisplayName("Caption for False")]
            public string FalseCaption {
                get {
                    return _FalseCaption;
                }
                set {
                    _FalseCaption = value;
                }
            }
            [DefaultValue(ImageLocation.Default), DisplayName("Image Location")]
            public ImageLocation ImageLocation {
                get {
                    return _ImageLocation;
                }
                set {
                    _ImageLocation = value;
                }
            }
            [DefaultValue(null), DisplayName("Image for True")]
            public System.Drawing.Image TrueImage {
                get {
                    return _TrueImage;
                }
                set {
                    _TrueImage = value;
                }
            }
            [DefaultValue(null), DisplayName("Image for False")]
            public System.Drawing.Image FalseImage {
                get {
                    return _FalseImage;
                }
                set {
                    _FalseImage = value;
                }
            }
        }
    }
}
