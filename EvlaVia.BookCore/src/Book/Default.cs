namespace EvlaVia.BookCore.Book
{
    /// <summary>
    /// A field's default-value options, kept in the field's settings ("default_enabled", "default_data"),
    /// so SaveFieldSetting stores them with the field.
    /// </summary>
    public class Default
    {
        private FieldObject _Field;

        /// <summary>
        /// The options of pField.
        /// </summary>
        public Default(FieldObject pField)
        {
            _Field = pField;
        }

        /// <summary>
        /// Whether the field's default is used.
        /// </summary>
        public bool Enabled
        {
            get { return _Field.GetProperty("default_enabled", "") == bool.TrueString; }
            set { _Field.AddProperty("default_enabled", value.ToString()); }
        }

        /// <summary>
        /// The default's data (a serialized pattern such as an AutoIncrementObject), null when none.
        /// </summary>
        public byte[] Data
        {
            get { return _Field.GetProperty<byte[]>("default_data", null); }
            set { _Field.AddProperty("default_data", value); }
        }
    }
}
