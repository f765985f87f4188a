/*
 * Describes the ERP_IDIOMAS table to EntitySpaces through two parts. The first is three columns
 * (Id_Idioma, cod_Idioma, Descripcion) with their CLR types. The second is a provider map named
 * esDefault that gives the database types, the source and destination table, and the stored
 * procedure names for insert, update, delete, load-all and load-by-key. One shared instance is
 * created during type initialization by RegisterDelegateesDefault and handed out by Meta(), which
 * ErpIdiomasCollection reads through its Meta property. GetProviderMetadata finds a registered
 * delegate by map name, and that delegate builds the provider map once and caches it on the shared
 * instance.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.Common;

namespace BusinessObjects
{
    [Serializable]
        public class ErpIdiomasMetadata : esMetadata, IMetadata
        {
            #region Protected Constructor

            /// <summary>
            /// Protected, so outside code reaches the shared instance through Meta() instead of
            /// building its own; the second argument to each esColumnMetadata (0, 1, 2) is the
            /// column's position.
            /// </summary>
            protected ErpIdiomasMetadata()
            {
                _columns = new esColumnMetadataCollection();
                esColumnMetadata c;	
		
                c = new esColumnMetadata(ErpIdiomasMetadata.ColumnNames.IdIdioma, 0, typeof(System.Int32), esSystemType.Int32);
                c.PropertyName = ErpIdiomasMetadata.PropertyNames.IdIdioma;
                // Id_Idioma is the only key column and is auto-increment, matching the single
                // Int32 taken by ErpIdiomasCollection.FindByPrimaryKey.
                c.IsInPrimaryKey = true;
                c.IsAutoIncrement = true;
                c.NumericPrecision = 10;
                _columns.Add(c);
                
		
                c = new esColumnMetadata(ErpIdiomasMetadata.ColumnNames.CodIdioma, 1, typeof(System.Int32), esSystemType.Int32);
                c.PropertyName = ErpIdiomasMetadata.PropertyNames.CodIdioma;
                c.NumericPrecision = 10;
                _columns.Add(c);
                
		
                c = new esColumnMetadata(ErpIdiomasMetadata.ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
                c.PropertyName = ErpIdiomasMetadata.PropertyNames.Descripcion;
                // Descripcion is the one nullable column and is limited to 50 characters.
                c.CharacterMaxLength = 50;
                c.NumericPrecision = 0;
                c.IsNullable = true;
                _columns.Add(c);
                				
            }
            #endregion	

            /// <summary>
            /// Non-null by the time this runs, because reading the static field meta forces the
            /// static initializer at _esDefault to run first.
            /// </summary>
            static public ErpIdiomasMetadata Meta()
            {
                return meta;
            }	

            #region esMetadata Members

            public  Guid DataID
            {
                get { return base._dataID; }
            }

            public bool MultiProviderMode
            {
                get { return false; }
            }

            public esColumnMetadataCollection Columns
            {
                get	{ return base._columns; }
            }
    
            #endregion	

            
            public esProviderSpecificMetadata GetProviderMetadata(string mapName)
            {            
                // An unregistered mapName makes the Dictionary indexer throw KeyNotFoundException
                // before the null check is reached, so null is returned only for a key registered
                // with a null delegate.
                MapToMeta mapMethod = mapDelegates[mapName];

                if (mapMethod != null)
                    return mapMethod(mapName);
                else
                    return null;
            }


            #region MAP esDefault

            /// <summary>
            /// The lock makes concurrent first uses of the type register one after another; both
            /// statics are created on demand and then filled in.
            /// </summary>
            static private int RegisterDelegateesDefault()
            {
                // This is only executed once per the life of the application
                lock (typeof(ErpIdiomasMetadata))
                {
                    if (ErpIdiomasMetadata.mapDelegates == null)
                    {
                        ErpIdiomasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                    }

                    if (ErpIdiomasMetadata.meta == null)
                    {
                        ErpIdiomasMetadata.meta = new ErpIdiomasMetadata();
                    }

                    // The delegate is bound to the shared instance, so the map it caches lives on
                    // that object; calling it once right away builds the esDefault map up front.
                    MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                    mapDelegates.Add("esDefault", mapMethod);
                    mapMethod("esDefault");
                }
                // The value only lets this method initialize the static field _esDefault; 0 has no
                // other meaning.
                return 0;
            }

            private esProviderSpecificMetadata esDefault(string mapName)
            {
                // Builds the map on the first call and returns the cached object afterwards; each
                // type map pairs a database column name with its SQL type and CLR type.
                if(!_providerMetadataMaps.ContainsKey(mapName))
                {
                    esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                    
                            meta.AddTypeMap("Id_Idioma", new esTypeMap("int", "System.Int32"));			
                            meta.AddTypeMap("cod_Idioma", new esTypeMap("int", "System.Int32"));			
                            meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));			
			
                
                
                
                meta.Source = "ERP_IDIOMAS";	
                meta.Destination = "ERP_IDIOMAS";	
                
                meta.spInsert = "proc_ERP_IDIOMASInsert";				
                meta.spUpdate = "proc_ERP_IDIOMASUpdate";		
                meta.spDelete = "proc_ERP_IDIOMASDelete";
                meta.spLoadAll = "proc_ERP_IDIOMASLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_IDIOMASLoadByPrimaryKey";
                
                    
            
                this._providerMetadataMaps["esDefault"] = meta;
            }


            return this._providerMetadataMaps["esDefault"];

            }
            #endregion

            /// <summary>
            /// Static field initializer that runs the registration when the type initializes;
            /// mapDelegates and meta are declared below with no initializers, so what is assigned
            /// here stays. Giving either field an initializer would overwrite it after
            /// registration, because initializers run in textual order.
            /// </summary>
            static private int _esDefault = RegisterDelegateesDefault();

        #region ColumnNames
            /// <summary>
            /// Database column names, used in the column metadata and as keys of the provider type
            /// map; PropertyNames holds the matching entity property names.
            /// </summary>
            public class ColumnNames
            {
                public const string IdIdioma = "Id_Idioma";
                public const string CodIdioma = "cod_Idioma";
                public const string Descripcion = "Descripcion";
            }
        #endregion	
	
        #region PropertyNames
            public class PropertyNames
            {
                public const string IdIdioma = "IdIdioma";
                public const string CodIdioma = "CodIdioma";
                public const string Descripcion = "Descripcion";
            }
        #endregion	

            #region Protected Members
		
            protected static Dictionary<string, MapToMeta> mapDelegates;		
            #endregion		

            static private ErpIdiomasMetadata meta;

        }
}
