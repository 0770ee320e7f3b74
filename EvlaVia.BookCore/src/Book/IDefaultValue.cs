/*
 * Declares a generic interface whose GetResult takes a peek flag. It also holds small enums for
 * aggregates, lookups, plugin kinds, field info, field expressions and default increments. What
 * the peek flag does is up to each implementer.
 */
using System;

namespace EvlaVia.BookCore.Book
{
	public interface IDefaultValue<T>
	{
		T GetResult( bool pIsPeek );
	}

	#region Enums

	public enum AggregateType
	{
		None = 0,

		Sum,

		Average,

		Count,

		Maximum,

		Minimum
	}

	public enum LookupType
	{
		None = 0,

		Internal,

		External
	}

    public enum PluginKind
    {
        Unknown = 0,

        Table,

        View,

        Chart,

        Report,

        Schedule,

        Mining,

        Mail,

        Calculator
    }

	public enum FieldInfoType
	{
		None = 0,

		Text,

		Byte
	}

	public enum FieldExpressType
	{
		None = 0,

		Expression,

		SQLExpression
	}

    public enum DefaultIncrementType
    {
        /// <summary>
        /// Static is zero, so an unset DefaultIncrementType field reads as Static.
        /// </summary>
        Static = 0,

        Timestamp,

        NumberIncrement
    }

	#endregion
}
