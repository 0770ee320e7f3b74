/*
 * Wraps a DevExpress calendar navigator as the date editor for DateTime fields. The displayed date
 * is the field's value: CurrentValue reads and writes the navigator's DateTime, and the three Show
 * methods write InitValue, DefaultValue or today's date into it. Nothing is forwarded until Init
 * runs. Init limits the calendar to one selected date and connects the control's EditDateModified,
 * Enter and Leave events to the editor's own events. Subscribers receive the editor as sender and,
 * for value changes, the navigator's current DateTime.
 */
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Date
{
    /// <summary>
    /// Component
    /// </summary>
    [EditorType("Calendar Editor", FieldBaseType.DateTime)]
    public class CalendarEditor : DateNavigator, IEditor<DateTime>
    {
        #region Private
        /// <summary>
        /// Holds the value that ShowInitValue writes into the calendar. Setting it alone does not
        /// change the displayed date.
        /// </summary>
        private DateTime _InitValue;
        private DateTime _DefaultValue;
        private bool _IsDirty;
        private EvlaVia.BookCore.Book.Field _Field;


        /// <summary>
        /// Each backing event starts with an empty delegate, so raising it needs no null check even
        /// when nobody has subscribed.
        /// </summary>
        private event EventHandler<ControlEditorValueChangedArgs<DateTime>> __ControlEditorValueChanged = delegate { };
        private event EventHandler<ControlEditorValueChangingArgs<DateTime>> __ControlEditorValueChanging = delegate { };
        private event EventHandler __ControlEditorEnter = delegate { };
        private event EventHandler __ControlEditorLeave = delegate { };

        #endregion
        #region EditorBase

        #region Interface IEditor

        [Category("Book.General")]
        [Browsable(true)]
        public virtual DateTime InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }


        [Category("Book.General")]
        [Browsable(true)]
        public virtual DateTime DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
            set
            {
                _DefaultValue = value;
            }
        }

        [Category("Book.General")]
        [Browsable(true)]
        public virtual DateTime CurrentValue
        {
            get
            {
                return this.DateTime; ;
            }
            set
            {
                // Skips the assignment when the calendar already shows this exact date, time part
                // included.
                if (this.DateTime == value)
                {
                    return;
                }
                this.DateTime = value;
            }
        }




        /// <summary>
        /// The public event only adds handlers to, or removes them from, the private backing event.
        /// OnEditValueChanged raises it after the navigator reports EditDateModified.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<DateTime>> ControlEditorValueChanged
        {
            add
            {
                __ControlEditorValueChanged += value;
            }
            remove
            {
                __ControlEditorValueChanged -= value;
            }
        }

        [Category("Book.General")]
        [Browsable(true)]	
        public event EventHandler<ControlEditorValueChangingArgs<DateTime>> ControlEditorValueChanging
        {
            add
            {
                __ControlEditorValueChanging += value;
            }
            remove
            {
                __ControlEditorValueChanging -= value;
            }
        }

        [Category("Book.General")]
        [Browsable(true)]	
        public event EventHandler ControlEditorEnter
        {
            add
            {
                __ControlEditorEnter += value;
            }
            remove
            {
                __ControlEditorEnter -= value;
            }
        }


        [Category("Book.General")]
        [Browsable(true)]	
        public event EventHandler ControlEditorLeave
        {
            add
            {
                __ControlEditorLeave += value;
            }
            remove
            {
                __ControlEditorLeave -= value;
            }
        }


        [Category("Book.General")]
        [Browsable(false)]
        public virtual bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
        }

        /// <summary>
        /// Each call adds another set of handlers to the control, so calling it twice would raise
        /// every editor event twice per control event.
        /// </summary>
        public virtual void Init()
        {
            // With multi-selection off, the single DateTime property represents the whole
            // selection, which is what CurrentValue reads.
            this.Multiselect = false;
            this.EditDateModified += new EventHandler(OnEditValueChanged);
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
        }

        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }



        private void OnLeave(object sender, EventArgs e)
        {
            // Re-raises the control's focus loss as the editor's Leave event, with the editor as
            // sender.
            this.__ControlEditorLeave(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            this.__ControlEditorEnter(this, new EventArgs());
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            // The new value sent to subscribers is read from the navigator at the moment the edit
            // date was modified.
            this.__ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<DateTime>(this.DateTime));
        }

        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            DateTime oldValue = this.DateTime;
            DateTime newValue = this.DateTime;
            DateTime.TryParse(e.OldValue.ToString(), out oldValue);
            DateTime.TryParse(e.NewValue.ToString(), out newValue);
            this.__ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<DateTime>(oldValue, newValue));
        }

        public virtual void SetEnabled(bool pEnabled)
        {
            this.Enabled = pEnabled;
        }

        public virtual void SetReadonly(bool pReadonly)
        {
            this.ReadOnly = pReadonly;
        }

        public virtual void SetMaskInput(string pMask)
        {
        }

        public virtual void SetDisplayFormat(string pFormat)
        {
        }

        public virtual void SetMaxSize(int pSize)
        {
        }

        public virtual void SetCaption(string pCaption)
        {
        }

        public virtual void SetTooltips(string pTooltips)
        {
        }

        public virtual void SetTooltipsVisible(bool pVisible)
        {
        }

        public virtual void SetSuperTooltipsEnabled(bool pEnabled)
        {
        }

        public virtual void SetStyle(EditorStyle pStyle)
        {
        }

        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
        }

        public virtual Type GetOptionsType()
        {
            return null;
        }

        [Category("Book.General")]
        [Browsable(false)]
        public virtual EvlaVia.BookCore.Book.Field Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        /// <summary>
        /// DateTime is a value type and cannot be blank, so the empty state is shown as today's
        /// date at midnight.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            this.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Writes the date straight to the control without CurrentValue's equality check.
        /// </summary>
        public virtual void ShowInitValue()
        {
            this.DateTime = InitValue;
            
        }

        public virtual void ShowDefaultValue()
        {
            this.DateTime = DefaultValue;
        }

        public virtual void UndoValue()
        {
        }
        #endregion
        #endregion
    }
}
