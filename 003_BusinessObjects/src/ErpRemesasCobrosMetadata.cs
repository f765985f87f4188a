using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
    [Serializable]
    public class ErpRemesasCobrosMetadata : esMetadata, IMetadata
    {

        
        static ErpRemesasCobrosMetadata meta;
        /// <summary>
        /// Used internally by EntitySpaces, do not call or use this method.
        /// </summary>
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;


        protected ErpRemesasCobrosMetadata()
        {
            _columns = new esColumnMetadataCollection();
            esColumnMetadata  c;

            
            c = new esColumnMetadata("Id_Remesa", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "IdRemesa";
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("Cod_Remesa", 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "CodRemesa";
            c.NumericPrecision = 10;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("Fecha_Remesa", 2, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = "FechaRemesa";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("Importe_Remesa", 3, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = "ImporteRemesa";
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("Pagada_Remesa", 4, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = "PagadaRemesa";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("Feche_C19", 5, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = "FecheC19";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("NBanco", 6, typeof(System.String), esSystemType.String);
            c.PropertyName = "NBanco";
            c.CharacterMaxLength = 100;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("CCBanco", 7, typeof(System.String), esSystemType.String);
            c.PropertyName = "CCBanco";
            c.CharacterMaxLength = 25;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("IdBanco", 8, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "IdBanco";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("FechaCobro", 9, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = "FechaCobro";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("FechaCobro_Solicitada", 10, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = "FechaCobroSolicitada";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);				
	
            
            c = new esColumnMetadata("Formato_SEPA", 11, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "FormatoSEPA";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);				
	
		
		}		
		
		public static ErpRemesasCobrosMetadata Meta()
		{
			return meta;
		}
		
		
		
		public Guid DataID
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
		
	#region ColumnNames
		public class ColumnNames
		{ 
			
			 public const string IdRemesa = "Id_Remesa";
			 public const string CodRemesa = "Cod_Remesa";
			 public const string FechaRemesa = "Fecha_Remesa";
			 public const string ImporteRemesa = "Importe_Remesa";
			 public const string PagadaRemesa = "Pagada_Remesa";
			 public const string FecheC19 = "Feche_C19";
			 public const string NBanco = "NBanco";
			 public const string CCBanco = "CCBanco";
			 public const string IdBanco = "IdBanco";
			 public const string FechaCobro = "FechaCobro";
			 public const string FechaCobroSolicitada = "FechaCobro_Solicitada";
			 public const string FormatoSEPA = "Formato_SEPA";
		}
		#endregion	
	
	#region PropertyNames
		public class PropertyNames
		{ 
			
			 public const string IdRemesa = "IdRemesa";
			 public const string CodRemesa = "CodRemesa";
			 public const string FechaRemesa = "FechaRemesa";
			 public const string ImporteRemesa = "ImporteRemesa";
			 public const string PagadaRemesa = "PagadaRemesa";
			 public const string FecheC19 = "FecheC19";
			 public const string NBanco = "NBanco";
			 public const string CCBanco = "CCBanco";
			 public const string IdBanco = "IdBanco";
			 public const string FechaCobro = "FechaCobro";
			 public const string FechaCobroSolicitada = "FechaCobroSolicitada";
			 public const string FormatoSEPA = "FormatoSEPA";
		}
		#endregion	

        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapMethod = mapDelegates[mapName];
            
            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

        #region MAP esDefault

        
        /// <summary>
        /// Used internally by EntitySpaces, do not call or use this method.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            
            // This is only executed once per the life of the application
            Type t = typeof(ErpRemesasCobrosMetadata);

            System.Threading.Monitor.Enter(t);
            try
            {
                if (ErpRemesasCobrosMetadata.mapDelegates == null)
                {
                    ErpRemesasCobrosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpRemesasCobrosMetadata.meta == null)
                {
                    ErpRemesasCobrosMetadata.meta = new ErpRemesasCobrosMetadata();
                }

                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            finally
            {
                System.Threading.Monitor.Exit(t);
            }
            
            return 0;
        }

        /// <summary>
        /// Used internally by EntitySpaces, do not call or use this method.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata mapMeta = new esProviderSpecificMetadata();


                mapMeta.AddTypeMap("Id_Remesa", new esTypeMap("int", "System.Int32"));
                mapMeta.AddTypeMap("Cod_Remesa", new esTypeMap("int", "System.Int32"));
                mapMeta.AddTypeMap("Fecha_Remesa", new esTypeMap("datetime", "System.DateTime"));
                mapMeta.AddTypeMap("Importe_Remesa", new esTypeMap("decimal", "System.Decimal"));
                mapMeta.AddTypeMap("Pagada_Remesa", new esTypeMap("bit", "System.Boolean"));
                mapMeta.AddTypeMap("Feche_C19", new esTypeMap("datetime", "System.DateTime"));
                mapMeta.AddTypeMap("NBanco", new esTypeMap("varchar", "System.String"));
                mapMeta.AddTypeMap("CCBanco", new esTypeMap("varchar", "System.String"));
                mapMeta.AddTypeMap("IdBanco", new esTypeMap("int", "System.Int32"));
                mapMeta.AddTypeMap("FechaCobro", new esTypeMap("datetime", "System.DateTime"));
                mapMeta.AddTypeMap("FechaCobro_Solicitada", new esTypeMap("datetime", "System.DateTime"));
                mapMeta.AddTypeMap("Formato_SEPA", new esTypeMap("int", "System.Int32"));			



				mapMeta.Source = "ERP_REMESAS_COBROS";
				mapMeta.Destination = "ERP_REMESAS_COBROS";
				
				mapMeta.spInsert = "proc_ERP_REMESAS_COBROSInsert";
				mapMeta.spUpdate = "proc_ERP_REMESAS_COBROSUpdate";
				mapMeta.spDelete = "proc_ERP_REMESAS_COBROSDelete";
				mapMeta.spLoadAll = "proc_ERP_REMESAS_COBROSLoadAll";
				mapMeta.spLoadByPrimaryKey = "proc_ERP_REMESAS_COBROSLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = mapMeta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

#if !ExtendedLibraryAssembly
        // Used internally by the Delegate Loader routine
        static private int _esDefault = RegisterDelegateesDefault();
#endif




        #endregion
        
	
	}
}
