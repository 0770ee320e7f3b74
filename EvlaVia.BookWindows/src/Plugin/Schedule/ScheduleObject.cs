/*
 * ScheduleObject is a Schedule-kind plugin object that hands out new designer, viewer and
 * dashboard instances and builds its MD5 and form-key identity strings. When no Table is attached,
 * it builds those strings itself instead of using the base versions. The nested serializable
 * classes hold the per-schedule settings: table mappings, a lock flag, layout and print-style byte
 * blobs, visible weekdays, and custom label and status lists made of ColorCaptionItem entries.
 * BookObject is not serialized, so after loading it has to be set again before any Table-less
 * GetFormKey call.
 */
namespace EvlaVia.BookWindows.Plugin.Schedule
{
  using EvlaVia.BookCore.Book;
  using EvlaVia.BookCore.Book.Plugin;
  using EvlaVia.BookCore.Common;
  using DevExpress.XtraScheduler;
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Windows.Forms;

  [Serializable]
  public class ScheduleObject : BasePluginObject
  {
    #region Classes
    [Serializable]
    public class ScheduleOptions
    {
      //Mapping
      private List<ScheduleTableMapping> _Mapping; public List<ScheduleTableMapping> Mappings { get { return _Mapping; } set { _Mapping = value; } }

      //Lock
      private bool _Locked; public bool Locked { get { return _Locked; } set { _Locked = value; } }

      //Layout
      private byte[] _Layout; public byte[] Layout { get { return _Layout; } set { _Layout = value; } }

      //PrintStyle
      private byte[] _PrintStyle; public byte[] PrintStyle { get { return _PrintStyle; } set { _PrintStyle = value; } }

      //Weekdays
      private WeekDays _WeekDays; public WeekDays WeekDays { get { return _WeekDays; } set { _WeekDays = value; } }

      //HideShared
      private bool _HideShared; public bool HideShared { get { return _HideShared; } set { _HideShared = value; } }

      //CustomLabel
      private bool _UseCustomLabel; public bool UseCustomLabel { get { return _UseCustomLabel; } set { _UseCustomLabel = value; } }

      //CustomStatus
      private bool _UseCustomStatus; public bool UseCustomStatus { get { return _UseCustomStatus; } set { _UseCustomStatus = value; } }

      //CustomLabel
      private List<ColorCaptionItem> _CustomLabel; public List<ColorCaptionItem> CustomLabel { get { return _CustomLabel; } set { _CustomLabel = value; } }

      //CustomeStatus
      private List<ColorCaptionItem> _CustomStatus; public List<ColorCaptionItem> CustomStatus { get { return _CustomStatus; } set { _CustomStatus = value; } }


      /// <summary>
      /// Both lists start empty rather than null, so callers can add mappings, labels or statuses
      /// straight away; Layout and PrintStyle stay null until a byte blob is assigned.
      /// </summary>
      public ScheduleOptions()
      {
        Mappings = new List<ScheduleTableMapping>();
        Layout = null;
        PrintStyle = null;
        // WeekDays is the DevExpress scheduler flags enum, and the default is its WorkDays value.
        WeekDays = WeekDays.WorkDays;
        HideShared = false;
        UseCustomLabel = false;
        UseCustomStatus = false;
        CustomLabel = new List<ColorCaptionItem>();
        CustomStatus = new List<ColorCaptionItem>();
        Locked = false;
      }
    }

    [Serializable]
    public class ScheduleTableMapping
    {
      //TableIndex
      private int _TableIndex; public int TableIndex { get { return _TableIndex; } set { _TableIndex = value; } }
      
      //CaptionFieldName
      private string _CaptionFieldName; public string CaptionFieldName { get { return _CaptionFieldName; } set { _CaptionFieldName = value; } }

      //ColorFieldName
      private string _ColorFieldName; public string ColorFieldName { get { return _ColorFieldName; } set { _ColorFieldName = value; } }

      //ImageFieldName
      private string _ImageFieldName; public string ImageFieldName { get { return _ImageFieldName; } set { _ImageFieldName = value; } }

      public ScheduleTableMapping()
      {
        // These are the starting values: an index of -1 and empty field names until a mapping is
        // filled in.
        TableIndex = -1;
        CaptionFieldName = "";
        ColorFieldName = "";
        ImageFieldName = "";
      }
    }

    [Serializable]
    public class ColorCaptionItem
    {
      //Caption
      private string _Caption = ""; public string Caption { get { return _Caption; } set { _Caption = value; } }

      //MenuCaption
      private string _MenuCaption = ""; public string MenuCaption { get { return _MenuCaption; } set { _MenuCaption = value; } }

      //Color
      private Color _Color; public Color Color { get { return _Color; } set { _Color = value; } }

      //Image
      private Image _Image; public Image Image { get { return _Image; } set { _Image = value; } }

      //UseHatchStyle
      private bool _UseHatchStyle = false; public bool UseHatchStyle { get { return _UseHatchStyle; } set { _UseHatchStyle = value; } }
      
      //HatchStyle
      private HatchStyle _HatchStyle = HatchStyle.DarkUpwardDiagonal; public HatchStyle HatchStyle { get { return _HatchStyle; } set { _HatchStyle = value; } }

      //BookName
      private string _BookName = ""; public string BookName { get { return _BookName; } set { _BookName = value; } }
      
      //TableIndex
      private int _TableIndex = -1; public int TableIndex { get { return _TableIndex; } set { _TableIndex = value; } }

      //FieldName
      private string _FieldName = ""; public string FieldName { get { return _FieldName; } set { _FieldName = value; } }

      //DataAutoID
      private long _DataAutoID = -1; public long DataAutoID { get { return _DataAutoID; } set { _DataAutoID = value; } }

      //Code
      public string Code = "";

      public ColorCaptionItem()
      { }

      /// <summary>
      /// Only these four values are set here; the remaining fields keep their initializer defaults.
      /// </summary>
      public ColorCaptionItem(string pCaption, string pMenuCaption, Color pColor, Image pImage)
      {
        Caption = pCaption;
        MenuCaption = pMenuCaption;
        Color = pColor;
        Image = pImage;
      }
      /// <summary>
      /// Copies only the hatch settings, BookName, TableIndex, FieldName, DataAutoID and Code; the
      /// target's Caption, MenuCaption, Color and Image are left unchanged.
      /// </summary>
      public void CopyTo(ColorCaptionItem _TargetItem)
      {
        _TargetItem.UseHatchStyle = UseHatchStyle;
        _TargetItem.HatchStyle = HatchStyle;
        _TargetItem.BookName = BookName;
        _TargetItem.TableIndex = TableIndex;
        _TargetItem.FieldName = FieldName;
        _TargetItem.DataAutoID = DataAutoID;
        _TargetItem.Code = Code;
      }
      /// <summary>
      /// If Caption is "Room A" and Code is "R1", the result is "Room A (R1)"; if Code is null or
      /// empty, the result is just "Room A".
      /// </summary>
      public override string ToString()
      {
        if (string.IsNullOrEmpty(Code))
        {
          return Caption;
        }
        return string.Format("{0} ({1})", Caption, Code);
      }
    }
	#endregion

    /// <summary>
    /// Serialization skips this field, so it holds null after deserialization until the owner
    /// assigns it again.
    /// </summary>
    [NonSerialized]
    private BookObject _BookObject = null;
    public BookObject BookObject { get { return _BookObject; } set { _BookObject = value; } }

    public ScheduleObject()
      : base()
    {
      Caption = "New Schedule";
      Kind = PluginKind.Schedule;
      BookObject = null;
    }

    /// <summary>
    /// Nothing is added beyond the base initialization.
    /// </summary>
    public override void Init(TableObject pTableObject)
    {
      base.Init(pTableObject);
    }

    /// <summary>
    /// Every call builds a new designer, so callers never share one instance; GetViewer and
    /// GetDashboard work the same way.
    /// </summary>
    public override IPluginDesigner GetDesigner()
    {
      return new ScheduleDesigner();
    }

    public override IPluginViewer GetViewer()
    {
      return new ScheduleViewer();
    }

    public override IPluginDashboard GetDashboard()
    {
      return new ScheduleDashboard();
    }

    /// <summary>
    /// With a Table, the base hash is used. Otherwise the hash is taken over an empty first
    /// segment, Kind, Caption and SourcePath. For example, a new object with SourcePath "x" hashes
    /// ":Schedule:New Schedule:x".
    /// </summary>
    public override string GetMD5String()
    {
      if (Table != null)
        return base.GetMD5String();

      return Utilities.GetMD5String(string.Format("{0}:{1}:{2}:{3}", "", Kind.ToString(), Caption, SourcePath));
    }

    /// <summary>
    /// Without a Table, the key joins BookName, an empty segment, the lower-cased Kind and Caption.
    /// For example, BookName "B" gives "B++schedule+New Schedule". This branch reads
    /// BookObject.BookName, so BookObject must be non-null here.
    /// </summary>
    public override string GetFormKey()
    {
      if (Table != null)
        return base.GetFormKey();

      return string.Format("{0}+{1}+{2}+{3}", BookObject.BookName, "", Kind.ToString().ToLower(), Caption);
    }
  }
}
