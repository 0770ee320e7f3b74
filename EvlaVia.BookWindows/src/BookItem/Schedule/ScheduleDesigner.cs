/*
 * Edits one schedule item's settings: a resource table's caption, image and color fields, an
 * optional second resource table with its own three fields, a hide-shared flag and a GUID.
 * LoadTable must run first, since it fills the main combos from the table's fields, sorted by base
 * type, and loads the table list. LoadSchedule then selects the stored names and table, and
 * GetSchedule writes the controls back into the value LoadSchedule received. The second-resource
 * combos are rebuilt whenever the chosen table changes, and they are enabled only while the
 * use-second-resources box is checked.
 */
using System;
using System.ComponentModel;
using        ComponentModel4 = System.Windows.Forms.ComponentModel;
using        System4         = System.Windows.Forms;
using        System2         = System.Drawing;

using        DevExpress.XtraEditors;
using        DevExpress.XtraEditors.Repository;
using        DevExpress.XtraLayout;
using        DevExpress.Utils;
using        DevExpress.XtraEditors.Controls;

using        EvlaVia.BookCore.Book;
using        EvlaVia.BookCore.Book.Plugin;

using        EvlaVia.BookWindows.Base;
using        EvlaVia.BookWindows.BookItem;

namespace EvlaVia.BookWindows.BookItem.Schedule
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IDesigner = EvlaVia.BookCore.Book.Plugin.IPluginDesigner;
	///////////////////////////////////////////////////////////////////////////
	// ScheduleDesigner
	///////////////////////////////////////////////////////////////////////////
	public partial class ScheduleDesigner : LayoutUserControl, IDesigner, IDisposable
	{
		///////////////////////////////////////////////////////////////////////////
		// Members
		///////////////////////////////////////////////////////////////////////////
		private BaseData                                                 _BaseData;
		
		/// <summary>
		/// Resource table given to LoadTable; when it is null, GetSchedule stores TableIndex as -1.
		/// </summary>
		private Table                                                    _Table;
		/// <summary>
		/// Value passed to LoadSchedule; GetSchedule starts from it and overwrites its fields, so
		/// LoadSchedule has to be called before GetSchedule.
		/// </summary>
		private ScheduleData                                             _PreviousScheduleData;


		///////////////////////////////////////////////////////////////////////////
		// Constructor
		///////////////////////////////////////////////////////////////////////////
		public ScheduleDesigner()
		{
			this.InitializeComponent();
	
			// Each main combo starts with a single "[Not Set]" entry at index 0; LoadTable appends
			// field names after it, so index 1 is the first matching field.
			this.aCaptionField.Properties.Items.Clear();
			this.aImageField.Properties.Items.Clear();
			this.aColorField.Properties.Items.Clear();

			this.aCaptionField.Properties.Items.Add("[Not Set]");
			this.aImageField.Properties.Items.Add("[Not Set]");
			this.aColorField.Properties.Items.Add("[Not Set]");

			this.aCaptionField.SelectedIndex = 0;
			this.aImageField.SelectedIndex = 0;
			this.aColorField.SelectedIndex = 0;
		}
		/// <summary>
		/// With this explicit implementation, disposal through an IDisposable reference runs this
		/// empty body rather than the control's Dispose(bool) cleanup.
		/// </summary>
		void IDisposable.Dispose()
		{
		}

	
		///////////////////////////////////////////////////////////////////////////
		// Implementation
		///////////////////////////////////////////////////////////////////////////
		#region Implementation
		[Browsable(true), System.ComponentModel.Category ("Book.General")]
		public string Caption
		{
			get
			{
				return this.aName.Text;
			}
			set
			{
				this.aName.Text = value;
			}
		}

		public void LoadTable(Table pTable)
		{
			_Table = pTable;

			if(pTable != null)
			{
				this.aLayoutGroup.Text = @"Resources : " + pTable.Caption;
			
				// Fields are sorted by base type: String goes to the caption list, Number to the
				// color list and Image to the image list; other types are skipped. Example: fields
				// Name (String), Photo (Image) and Hue (Number) give a caption list of [Not Set],
				// Name.
				foreach(Field tField in pTable.Fields.Values)
				{
					string tFieldName = tField.Name;
					switch(tField.BaseType)
					{
						case FieldBaseType.String:
							this.aCaptionField.Properties.Items.Add(tFieldName);
							break;
						
						case FieldBaseType.Number:
							this.aColorField.Properties.Items.Add(tFieldName);
							break;

						case FieldBaseType.Image:
							this.aImageField.Properties.Items.Add(tFieldName);
							break;
					}
				}
			
				// Preselect the first matching field when there is one; otherwise "[Not Set]"
				// stays selected.
				if(this.aCaptionField.Properties.Items.Count > 1)
				{
					this.aCaptionField.SelectedIndex = 1;
				}
				if(this.aImageField.Properties.Items.Count > 1)
				{
					this.aImageField.SelectedIndex = 1;
				}
				if(this.aColorField.Properties.Items.Count > 1)
				{
					this.aColorField.SelectedIndex = 1;
				}
					
				// Fills the table list for the second resources from the table's owner.
				this.aTableList.LoadBook(pTable.Owner, null);

				// With a table, the hide-shared box is locked and checked; LoadSchedule may still
				// overwrite Checked with the stored value.
				this.aHideShared.Enabled = false;
				this.aHideShared.Checked = true;
			}
			else
			{
				// Without a table, every mapping control is disabled, and unchecking the
				// second-resources box keeps the second table and field combos disabled.
				this.aLayoutGroup.Text = @"[No Resource]";

				this.aCaptionField.Enabled = false;
				this.aImageField.Enabled = false;
				this.aColorField.Enabled = false;			
				this.aUseSecondResources.Enabled = false;
				this.aUseSecondResources.Checked = false;

				this.aTableList.Enabled = false;

				this.aCaptionField2.Enabled = false;
				this.aImageField2.Enabled = false;
				this.aColorField2.Enabled = false;			
				
				this.aHideShared.Enabled = false;
				this.aHideShared.Checked = false;
			}
		}

		// == LoadSchedule / GetSchedule ==
		public ScheduleData GetSchedule()
		{
			ScheduleData tResult = _PreviousScheduleData;

			tResult.Caption = this.Caption;
			
			if(_Table != null)
				tResult.TableIndex = (int)_Table.Index;
			else
				tResult.TableIndex = -1;

			// Names come from each combo's Text, so an unset mapping is saved as the literal "[Not
			// Set]" entry, not as an empty string.
			tResult.CaptionFieldName = this.aCaptionField.Text;
			tResult.ImageFieldName = this.aImageField.Text;
			tResult.ColorFieldName = this.aColorField.Text;
			tResult.UseSecondResources = this.aUseSecondResources.Checked;
			
			if(aTableList.SelectedItem == null)
				tResult.TableIndex2 = -1;
			else
				tResult.TableIndex2 = (int)((Table)this.aTableList.SelectedItem).Index;

			tResult.CaptionFieldName2 = this.aCaptionField2.Text;
			tResult.ImageFieldName2 = this.aImageField2.Text;
			tResult.ColorFieldName2 = this.aColorField2.Text;
			tResult.HideShared = this.aHideShared.Checked;
			// The GUID is parsed back from the label text that LoadSchedule wrote; while the label
			// still holds its initial "-", the Guid constructor throws a FormatException.
			tResult.GUID = new Guid(aGUID.Text);

			return tResult;
		}

		public void LoadSchedule(ScheduleData pScheduleData)
		{
			_PreviousScheduleData = pScheduleData;
							
			this.Caption = pScheduleData.Caption;
			
			this.aGUID.Text = pScheduleData.GUID.ToString();

			// An empty stored name falls back to the first matching field (index 1) when LoadTable
			// found one, else to "[Not Set]"; for the color field the fallback is always "[Not
			// Set]".
			if(string.IsNullOrEmpty(pScheduleData.CaptionFieldName))
				this.aCaptionField.SelectedIndex = (this.aCaptionField.Properties.Items.Count > 1) ? 1 : 0;
			else
				this.aCaptionField.Text = pScheduleData.CaptionFieldName;
				
			if(string.IsNullOrEmpty(pScheduleData.ImageFieldName))
				this.aImageField.SelectedIndex = (this.aImageField.Properties.Items.Count > 1) ? 1 : 0;
			else
				this.aImageField.Text = pScheduleData.ImageFieldName;

			if(string.IsNullOrEmpty(pScheduleData.ColorFieldName))
				this.aColorField.SelectedIndex = 0;
			else
				this.aColorField.Text = pScheduleData.ColorFieldName;

			this.aHideShared.Checked = pScheduleData.HideShared;

			// When the value changes, setting Checked fires aUseSecondResources_CheckedChanged,
			// which enables or disables the second-resource controls.
			this.aUseSecondResources.Checked = pScheduleData.UseSecondResources;
			
			// Selecting the stored second table raises SelectedIndexChanged, which rebuilds the
			// second field combos, so the second field names can only be applied after this loop.
			// If no table matches TableIndex2, the current selection is left as it is.
			foreach(Table tTable in this.aTableList.Properties.Items)
			{
				if(tTable.Index == pScheduleData.TableIndex2)
				{
					this.aTableList.SelectedItem = tTable;
					break;
				}
			}
			
			if(string.IsNullOrEmpty(pScheduleData.CaptionFieldName2))
				this.aCaptionField2.SelectedIndex = (this.aCaptionField2.Properties.Items.Count > 1) ? 1 : 0;
			else
				this.aCaptionField2.Text = pScheduleData.CaptionFieldName2;
				
			if(string.IsNullOrEmpty(pScheduleData.ImageFieldName2))
				this.aImageField2.SelectedIndex = (this.aImageField2.Properties.Items.Count > 1) ? 1 : 0;
			else
				this.aImageField2.Text = pScheduleData.ImageFieldName2;

			if(string.IsNullOrEmpty(pScheduleData.ColorFieldName2))
				this.aColorField2.SelectedIndex = 0;
			else
				this.aColorField2.Text = pScheduleData.ColorFieldName2;
		}
		#endregion Implementation


		///////////////////////////////////////////////////////////////////////////
		// IDesigner
		///////////////////////////////////////////////////////////////////////////
		#region IDesigner Members
		[Browsable(false)]
		public BaseData BaseData
		{
			get
			{
				return _BaseData;
			}
			set
			{
				_BaseData = value;
			}
		}
		public bool IsValidated
		{
			get
			{
				// No checks are made; the designer always reports itself as valid.
				bool tResult = true;

				return tResult;
			}
		}
		#endregion IDesigner Members

		/// <summary>
		/// Rebuilds the three second-resource combos from the newly selected table, using the same
		/// "[Not Set]" plus type-sorting scheme as LoadTable. It then preselects index 1 when a
		/// match exists and index 0 otherwise, which also resets any earlier choice.
		/// </summary>
		private void aTableList_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.aCaptionField2.Properties.Items.Clear();
			this.aImageField2.Properties.Items.Clear();
			this.aColorField2.Properties.Items.Clear();

			this.aCaptionField2.Properties.Items.Add("[Not Set]");
			this.aImageField2.Properties.Items.Add("[Not Set]");
			this.aColorField2.Properties.Items.Add("[Not Set]");

			foreach(Field tField in ((Table)this.aTableList.SelectedItem).Fields.Values)
			{
				string tFieldName = tField.Name;
				switch(tField.BaseType)
				{
					case FieldBaseType.String:
						this.aCaptionField2.Properties.Items.Add(tFieldName);
						break;
						
					case FieldBaseType.Number:
						this.aColorField2.Properties.Items.Add(tFieldName);
						break;

					case FieldBaseType.Image:
						this.aImageField2.Properties.Items.Add(tFieldName);
						break;
				}
			}
			
			if(this.aCaptionField2.Properties.Items.Count > 1)
			{
				this.aCaptionField2.SelectedIndex = 1;
			}
			else
			{
				this.aCaptionField2.SelectedIndex = 0;
			}

			if(this.aImageField2.Properties.Items.Count > 1)
			{
				this.aImageField2.SelectedIndex = 1;
			}
			else
			{
				this.aImageField2.SelectedIndex = 0;
			}

			if(this.aColorField2.Properties.Items.Count > 1)
			{
				this.aColorField2.SelectedIndex = 1;
			}
			else
			{
				this.aColorField2.SelectedIndex = 0;
			}
		}

		private void aUseSecondResources_CheckedChanged(object sender, EventArgs e)
		{
			// The table list and the second field combos follow the box; when disabled, their
			// selections stay in place and GetSchedule still reads them.
			this.aTableList.Enabled = this.aUseSecondResources.Checked;

			this.aCaptionField2.Enabled = this.aUseSecondResources.Checked;
			this.aImageField2.Enabled = this.aUseSecondResources.Checked;
			this.aColorField2.Enabled = this.aUseSecondResources.Checked;		
		}
	}
}
