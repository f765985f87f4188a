/*
 * Abstract query base for vista_familias_para_web. Meta supplies the shared
 * VistaFamiliasParaWebMetadata instance, and each column property builds a string-typed
 * esQueryItem for its column name.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaFamiliasParaWebQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get
			{
				return VistaFamiliasParaWebMetadata.Meta();
			}
		}	

        public esQueryItem FamiliaCodigo
        {
            get
            {
                // A new item is created on each access and bound to this query.
                return new esQueryItem(this, VistaFamiliasParaWebMetadata.ColumnNames.FamiliaCodigo, esSystemType.String);
            }
        } 
        
        public esQueryItem Familia
        {
            get
            {
                return new esQueryItem(this, VistaFamiliasParaWebMetadata.ColumnNames.Familia, esSystemType.String);
            }
        } 
	}
}
