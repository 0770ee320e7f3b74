/*
 * Contract for a plugin designer that loads a plugin object and returns it. It refreshes source
 * data, with an optional ID list, and handles renaming and closing.
 */
using System.Collections.Generic;

namespace EvlaVia.BookCore.Book.Plugin
{
    public interface IPluginDesigner
    {
        void LoadData( BasePluginObject pData );

        BasePluginObject GetData();

        void RefreshSourceData( BasePluginObject pData, List<long> pAutoIDList = null );

		void SetNewName( string pName );

		string GetNewName();

        bool Closing();

        void Close();
    }
}
