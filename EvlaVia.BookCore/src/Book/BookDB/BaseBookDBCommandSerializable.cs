/*
 * Turns a BaseBookDBCommand into a [Serializable] copy built from plain values, and turns such a
 * copy back into a command. The constructor copies the text, the run type and the identity flag.
 * It wraps each provider parameter in BookDBParameterSerializable and wraps the result in
 * BookDBCommandResultSerializable, which stores the result table as XML bytes and the exception as
 * its message. ToBaseBookDBCommand writes the values back onto an existing command. Because the
 * copied parameters are tied to no provider, it uses a factory from the caller to make provider
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace EvlaVia.BookCore.Book.BookDB
{
    [Serializable()]
    public class BaseBookDBCommandSerializable
    {
        #region *** Properties ***

        public String CommandText { get; set; }

        public CommandExecuteType CommandType { get; set; }

        public Boolean IsIdentity { get; set; }

        public List<BookDBParameterSerializable> ParameterCollection { get; set; }

        public BookDBCommandResultSerializable Result { get; set; }

        #endregion

        #region *** Constructors ***

        /// <summary>
        /// pCommand must not be null. A null ParameterCollection becomes an empty list and a null
        /// Result stays null, so neither of these stops the copy.
        /// </summary>
        public BaseBookDBCommandSerializable(BaseBookDBCommand pCommand)
        {
            this.CommandText = pCommand.CommandText;
            this.CommandType = pCommand.CommandType;
            this.IsIdentity = pCommand.IsIdentity;
            this.ParameterCollection = new List<BookDBParameterSerializable>();
            if (pCommand.ParameterCollection != null)
            {
                // Parameters are wrapped in list order, so each keeps its position in the copy.
                pCommand.ParameterCollection.ForEach((_Parameter) =>
                {
                    this.ParameterCollection.Add(new BookDBParameterSerializable(_Parameter));
                });
            }
            if (pCommand.Result != null)
                this.Result = new BookDBCommandResultSerializable(pCommand.Result);
            else
                this.Result = null;
        }

        #endregion
        
        /// <summary>
        /// 將序列化的物件轉換回原本的BaseBookDBCommand，但必須給一個建立新的IDataParameter的方式
        /// </summary>
        /// <param name="pCommand">將值轉換到這個BaseBookDBCommand物件上</param>
        /// <param name="pNewParameterFunc">傳遞一個如何建立新的IDataParameter的方式</param>
        public void ToBaseBookDBCommand(BaseBookDBCommand pCommand, Func<BookDBParameterSerializable, IDataParameter> pNewParameterFunc)
        {
            pCommand.CommandText = this.CommandText;
            pCommand.CommandType = this.CommandType;
            pCommand.IsIdentity = this.IsIdentity;
            // The target's parameter list is replaced, not merged, so any parameters pCommand held
            // before are dropped.
            pCommand.ParameterCollection = new List<IDataParameter>();
            this.ParameterCollection.ForEach((_Parameter) =>
            {
                // pNewParameterFunc decides the provider type; for example, it can create a
                // provider parameter and fill it with the copy's ToDataParameter. Whatever it
                // returns, null included, is added as it is.
                IDataParameter t_Parameter = pNewParameterFunc.Invoke(_Parameter);
                pCommand.ParameterCollection.Add(t_Parameter);
            });
            // With no serialized result, pCommand keeps the Result it already had.
            if (this.Result != null)
                pCommand.Result = this.Result.ToBookDBCommandResult();
        }

        /// <summary>
        /// BookDBCommand序列化資料
        /// </summary>
        [Serializable()]
        public class BookDBCommandResultSerializable
        {
            #region *** Properties ***

            public long Identity { get; set; }

            public int AffectedRecord { get; set; }

            public Boolean IsOk { get; set; }

            public String ExceptionMessage { get; set; }

            /// <summary>
            /// Holds the table as XML with its schema inline, or null when the source result had no
            /// table.
            /// </summary>
            public byte[] ResultDataTable { get; set; }

            public object ResultScalar { get; set; }

            #endregion

            #region *** Constructors ***
            /// <summary>
            /// 根據BookDBCommandResult序列化
            /// </summary>
            /// <param name="pResult"></param>
            public BookDBCommandResultSerializable(BookDBCommandResult pResult)
            {
                this.Identity = pResult.Identity;
                this.AffectedRecord = pResult.AffectedRecord;
                this.IsOk = pResult.IsOk;
                this.ResultScalar = pResult.ResultScalar;
                // Only the message is carried over; the exception's type, inner exception and
                // stack trace are not kept.
                if (pResult.Exception != null)
                    this.ExceptionMessage = pResult.Exception.Message;
                if (pResult.ResultDataTable != null)
                {
                    // The table is written as XML with its schema, so its columns and their types
                    // are rebuilt as they were; a table with no name is named first, as the schema
                    // needs one.
                    using (MemoryStream t_UploadMemoryStream = new MemoryStream(1024))
                    {
                        // This renames the caller's own table, so the source result changes as a
                        // side effect.
                        if (String.IsNullOrEmpty(pResult.ResultDataTable.TableName)) pResult.ResultDataTable.TableName = "Result";
                        pResult.ResultDataTable.WriteXml(t_UploadMemoryStream, XmlWriteMode.WriteSchema);
                        // ToArray returns only the bytes written, whatever capacity the buffer has
                        // grown to.
                        this.ResultDataTable = t_UploadMemoryStream.ToArray();
                    }
                }
            }

            #endregion
            
            /// <summary>
            /// 轉換到BookDBCommandResult
            /// </summary>
            /// <returns></returns>
            public BookDBCommandResult ToBookDBCommandResult()
            {
                BookDBCommandResult t_Result = new BookDBCommandResult();
                t_Result.Identity = this.Identity;
                t_Result.AffectedRecord = this.AffectedRecord;
                t_Result.IsOk = this.IsOk;
                t_Result.ResultScalar = this.ResultScalar;
                // A null or empty message restores no exception. A restored one is a plain
                // Exception that carries the old text.
                if (!String.IsNullOrEmpty(this.ExceptionMessage))
                    t_Result.Exception = new Exception(this.ExceptionMessage);
                if (this.ResultDataTable != null)
                {
                    using (MemoryStream t_DownloadMemoryStream = new MemoryStream(this.ResultDataTable))
                    {
                        t_Result.ResultDataTable = new DataTable();
                        // A new empty table takes its columns from the schema in the stream.
                        t_Result.ResultDataTable.ReadXml(t_DownloadMemoryStream);
                    }
                }
                return t_Result;
            }
        }

        /// <summary>
        /// IDataParameter序列化
        /// </summary>
        [Serializable()]
        public class BookDBParameterSerializable : IDataParameter
        {
            #region *** Properties ***

            public byte Precision { get; set; }

            public byte Scale { get; set; }

            public int Size { get; set; }

            public DbType DbType { get; set; }

            public ParameterDirection Direction { get; set; }

            /// <summary>
            /// IDataParameter exposes IsNullable for reading only, so the setter here is private
            /// and ToDataParameter does not write it back.
            /// </summary>
            public Boolean IsNullable { get; private set; }

            public string ParameterName { get; set; }

            public string SourceColumn { get; set; }

            public DataRowVersion SourceVersion { get; set; }

            public object Value { get; set; }

            #endregion

            #region *** Constructors ***

            /// <summary>
            /// 用IDataParameter序列化產生
            /// </summary>
            /// <param name="pParameter"></param>
            public BookDBParameterSerializable(IDataParameter pParameter)
            {
                // Properties are read through the IDataParameter interface alone, so a parameter
                // from any provider can be wrapped.
                this.ParameterName = pParameter.ParameterName;
                this.Value = pParameter.Value;
                this.DbType = pParameter.DbType;
                this.Direction = pParameter.Direction;
                this.IsNullable = pParameter.IsNullable;
                this.SourceColumn = pParameter.SourceColumn;
                this.SourceVersion = pParameter.SourceVersion;
            }
            
            #endregion

            public void ToDataParameter(IDataParameter pParameter)
            {
                // Writes onto a parameter the caller has already created, such as one made inside
                // the factory given to ToBaseBookDBCommand. DbType is assigned after Value, so the
                // stored type is the one the parameter ends with, even if the provider infers a
                // type from the value.
                pParameter.ParameterName = this.ParameterName;
                pParameter.Value = this.Value;
                pParameter.DbType = this.DbType;
                pParameter.Direction = this.Direction;
                pParameter.SourceColumn = this.SourceColumn;
                pParameter.SourceVersion = this.SourceVersion;
            }
        }
    }
}
