using System;

namespace EvlaVia.BookCore.Book
{
    [Flags]
    public enum FilterType
    {
        None = 0,

        Grid = 1,

        Search = 2,

        User = 4
    }

    /// <summary>
    /// Flag values combine with bitwise OR; each single flag is its own bit.
    /// </summary>
    [Flags]
    public enum UpdateActionType
    {
        None = 0,

        AdvanceControl = 1,

        FieldExpression = 2,

        Lookup = 4,

        DetailAggregate = 8,

        /// <summary>
        /// A field added in the table designer.
        /// </summary>
        AddNewField = 32,

        /// <summary>
        /// A field copied from the field before it.
        /// </summary>
        UpdateBeforeField = 64,

        /// <summary>
        /// Equals 22, so it also sets the Lookup and FieldExpression bits; testing (x &amp; Lookup)
        /// is true for AutoIncrement.
        /// </summary>
        AutoIncrement = 16 + 4 + 2,

        /// <summary>
        /// 31 sets every bit from AdvanceControl through DetailAggregate plus the value 16.
        /// </summary>
        All = 31
    }

	public enum SortDirection
	{
		None = 0,

		Ascending,

		Descending
	}

    public enum RequireAction
    {
        None = 0,

        Insert,

        Update,

		Remove,

		UpdateNoneCore
    }

    public enum FieldBaseType
    {
        String = 0,

        Number,

        DateTime,

        Boolean,

        Image,

        Memo
    }
}
