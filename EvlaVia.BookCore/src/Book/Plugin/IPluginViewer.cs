/*
 * Like the designer contract but without GetData or GetNewName: a viewer loads, refreshes, gets a
 * new name and closes.
 */
using System.Collections.Generic;

namespace EvlaVia.BookCore.Book.Plugin
{
    public interface IPluginViewer
    {
        void LoadData( BasePluginObject pData );

        void RefreshSourceData( BasePluginObject pData, List<long> pAutoIDList = null );

		void SetNewName( string pName );

        bool Closing();

        void Close();
    }
}
