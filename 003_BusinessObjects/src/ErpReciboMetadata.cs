/*
 * Describes the ERP_RECIBO table to EntitySpaces through two classes. The query class gives one
 * typed column handle per column. The metadata singleton holds the column descriptors, the name
 * constants and the provider-specific data: type map, table name and stored procedure names. The
 * singleton is built during static initialization of ErpReciboMetadata, where
 * RegisterDelegateesDefault creates the instance, registers the esDefault delegate under the key
 * "esDefault" and runs it once, so the provider data is cached before any caller asks for it. Each
 * column's name, property name, ordinal and system type are repeated in the query items, the
 * column collection and the type map, so changing a column means changing every place.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Abstract base for dynamic queries over ERP_RECIBO. Each property returns a handle that pairs
    /// a column name from ErpReciboMetadata.ColumnNames with the esSystemType used for that column
    /// in the metadata constructor, ready for use in query expressions.
    /// </summary>
    [Serializable]
    abstract public class esErpReciboQuery : esDynamicQuery
    {
        /// <summary>
        /// The first access runs ErpReciboMetadata's static initialization, which builds the
        /// singleton, so Meta() already has an instance to return here.
        /// </summary>
        override protected IMetadata Meta
        {
            get { return ErpReciboMetadata.Meta(); }
        }
        
        /// <summary>
        /// Each read builds a new esQueryItem tied to this query, so handles are not cached or
        /// shared between queries. Int32 matches the descriptor at ordinal 0, which is the
        /// auto-increment key column.
        /// </summary>
        public esQueryItem ReciboId
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboId, esSystemType.Int32); }
        } 
        
        /// <summary>
        /// This column belongs to the table's four-column primary key together with ReciboId,
        /// ReciboFacturaSerie and ReciboFacturaEjercicio, as flagged in the metadata constructor,
        /// so filtering on all four identifies one row.
        /// </summary>
        public esQueryItem ReciboFacturaNumero
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboFacturaNumero, esSystemType.Int32); }
        } 
        
        public esQueryItem ReciboPagado
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboPagado, esSystemType.Boolean); }
        } 
        
        /// <summary>
        /// Typed Decimal to match the descriptor, which allows precision 18 and scale 2.
        /// </summary>
        public esQueryItem ReciboCantidad
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboCantidad, esSystemType.Decimal); }
        } 
        
        public esQueryItem ReciboFemision
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboFemision, esSystemType.DateTime); }
        } 
        
        /// <summary>
        /// String key column. Its descriptor caps it at 50 characters and does not mark it
        /// nullable.
        /// </summary>
        public esQueryItem ReciboFacturaSerie
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboFacturaSerie, esSystemType.String); }
        } 
        
        public esQueryItem ReciboFacturaEjercicio
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboFacturaEjercicio, esSystemType.String); }
        } 
        
        public esQueryItem ReciboUserCrea
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboUserCrea, esSystemType.String); }
        } 
        
        public esQueryItem ReciboUserModifica
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboUserModifica, esSystemType.String); }
        } 
        
        public esQueryItem ReciboFCreacion
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboFCreacion, esSystemType.DateTime); }
        } 
        
        public esQueryItem ReciboFModificacion
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboFModificacion, esSystemType.DateTime); }
        } 
        
        /// <summary>
        /// The only ByteArray handle in the query. The default provider map types the column as
        /// image holding System.Byte[].
        /// </summary>
        public esQueryItem ReciboMarca
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboMarca, esSystemType.ByteArray); }
        } 
        
        public esQueryItem ReciboBancoCodigo
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboBancoCodigo, esSystemType.String); }
        } 
        
        public esQueryItem ReciboBancoOficina
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboBancoOficina, esSystemType.String); }
        } 
        
        public esQueryItem ReciboBancoDc
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboBancoDc, esSystemType.String); }
        } 
        
        public esQueryItem ReciboBancoCuenta
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboBancoCuenta, esSystemType.String); }
        } 
        
        public esQueryItem ReciboFechaImpresion
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboFechaImpresion, esSystemType.DateTime); }
        } 
        
        public esQueryItem ReciboNotainterna
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboNotainterna, esSystemType.String); }
        } 
        
        public esQueryItem ReciboEstado
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboEstado, esSystemType.Int32); }
        } 
        
        public esQueryItem ReciboEstadoNombre
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboEstadoNombre, esSystemType.String); }
        } 
        
        public esQueryItem ReciboFormapagoFk
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboFormapagoFk, esSystemType.Int32); }
        } 
        
        public esQueryItem ReciboCliente
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboCliente, esSystemType.String); }
        } 
        
        public esQueryItem ReciboContabilizado
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboContabilizado, esSystemType.Boolean); }
        } 
        
        /// <summary>
        /// Unlike the other columns, the database name for this one lacks the recibo_ prefix
        /// ("Ceconta_Contab"). Going through the ColumnNames constant keeps it matched to the
        /// descriptor at ordinal 23.
        /// </summary>
        public esQueryItem CecontaContab
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.CecontaContab, esSystemType.Boolean); }
        } 
        
        public esQueryItem ReciboCodcli
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboCodcli, esSystemType.Int32); }
        } 
        
        public esQueryItem ReciboIdRemesa
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboIdRemesa, esSystemType.Int32); }
        } 
        
        public esQueryItem ReciboCodRemesa
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboCodRemesa, esSystemType.Int32); }
        } 
        
        public esQueryItem ReciboIdMovcajaCobro
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboIdMovcajaCobro, esSystemType.Int32); }
        } 
        
        public esQueryItem ReciboPresupFk
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboPresupFk, esSystemType.Int32); }
        } 
        
        public esQueryItem ReciboEfecto
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboEfecto, esSystemType.String); }
        } 
        
        /// <summary>
        /// Last handle, matching ordinal 30. A new column needs a handle here, a descriptor in the
        /// constructor, both name constants and a type map entry.
        /// </summary>
        public esQueryItem ReciboObservaciones
        {
            get { return new esQueryItem(this, ErpReciboMetadata.ColumnNames.ReciboObservaciones, esSystemType.String); }
        } 
    }
    
    /// <summary>
    /// Singleton description of ERP_RECIBO. It holds the column collection filled by the
    /// constructor, the column and property name constants, and a per-provider map of type, table
    /// and stored procedure data that GetProviderMetadata returns by key.
    /// </summary>
    [Serializable]
    public class ErpReciboMetadata : esMetadata, IMetadata
    {
        #region Meta Singleton Pattern
        /// <summary>
        /// The only instance. It has no initializer, so it stays null until
        /// RegisterDelegateesDefault assigns it during static initialization; Meta() returns
        /// whatever is stored here.
        /// </summary>
        private static ErpReciboMetadata meta;
        /// <summary>
        /// Maps a provider map name to the delegate that builds its metadata. The only key added in
        /// this class is "esDefault".
        /// </summary>
        protected static Dictionary<string, MapToMeta> mapDelegates;
 
		/// <summary>
		/// Protected, so outside code reaches the instance through Meta(). It fills _columns with
		/// 31 descriptors whose second constructor argument is the ordinal, 0 through 30, in the
		/// same order as the ColumnNames constants. Key columns are the only ones not marked
		/// IsNullable.
		/// </summary>
		protected ErpReciboMetadata()
        {
            _columns = new esColumnMetadataCollection();
            esColumnMetadata c;
        
            // Primary key and auto-increment, so the database supplies the value on insert.
            // NumericPrecision 10 matches the int mapping in esDefault.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboId, 0, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboId;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true; 
            c.NumericPrecision = 10;
            _columns.Add(c);
				
            // Second key column. It is not auto-increment, so the caller must supply its value on
            // insert.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboFacturaNumero, 1, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboFacturaNumero;
            c.IsInPrimaryKey = true;
            c.NumericPrecision = 10;
            _columns.Add(c);
				
            // Boolean and date descriptors carry NumericPrecision 0 because the setting has no
            // meaning for them.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboPagado, 2, typeof(bool), esSystemType.Boolean);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboPagado;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            // Precision 18 with scale 2 leaves 16 digits before the decimal point. For example,
            // 1234.5 is held as 1234.50, and a value with 17 integer digits does not fit.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboCantidad, 3, typeof(decimal), esSystemType.Decimal);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboCantidad;
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboFemision, 4, typeof(DateTime), esSystemType.DateTime);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboFemision;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            // Third key column, limited to 50 characters. Like the other key columns it is not
            // flagged nullable.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboFacturaSerie, 5, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboFacturaSerie;
            c.IsInPrimaryKey = true;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            _columns.Add(c);
				
            // Fourth key column, a 50-character string.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboFacturaEjercicio, 6, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboFacturaEjercicio;
            c.IsInPrimaryKey = true;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboUserCrea, 7, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboUserCrea;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboUserModifica, 8, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboUserModifica;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            // HasDefault with the database expression text "(getdate())". The framework can leave
            // the column out of an insert and let the database fill it.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboFCreacion, 9, typeof(DateTime), esSystemType.DateTime);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboFCreacion;
            c.NumericPrecision = 0;
            c.HasDefault = true;
            c.Default = @"(getdate())";
            c.IsNullable = true;
            _columns.Add(c);
				
            // Unlike the creation date above, this column has no default declared, so the database
            // does not set it.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboFModificacion, 10, typeof(DateTime), esSystemType.DateTime);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboFModificacion;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            // Byte array descriptor. Its CharacterMaxLength 2147483647 equals int.MaxValue, the
            // largest length an int can hold.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboMarca, 11, typeof(Byte[]), esSystemType.ByteArray);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboMarca;
            c.CharacterMaxLength = 2147483647;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboBancoCodigo, 12, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboBancoCodigo;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboBancoOficina, 13, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboBancoOficina;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboBancoDc, 14, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboBancoDc;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboBancoCuenta, 15, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboBancoCuenta;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboFechaImpresion, 16, typeof(DateTime), esSystemType.DateTime);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboFechaImpresion;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            // Text descriptor with CharacterMaxLength 1073741823. The estado name column at
            // ordinal 19 uses the same limit.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboNotainterna, 17, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboNotainterna;
            c.CharacterMaxLength = 1073741823;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            // Integer state value. The paired text column at ordinal 19 is declared separately,
            // and nothing here keeps the two in step.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboEstado, 18, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboEstado;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboEstadoNombre, 19, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboEstadoNombre;
            c.CharacterMaxLength = 1073741823;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboFormapagoFk, 20, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboFormapagoFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboCliente, 21, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboCliente;
            c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            // Declares the database default text "((0))", so a row inserted without this column
            // starts as false.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboContabilizado, 22, typeof(bool), esSystemType.Boolean);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboContabilizado;
            c.NumericPrecision = 0;
            c.HasDefault = true;
            c.Default = @"((0))";
            c.IsNullable = true;
            _columns.Add(c);
				
            // Boolean like ordinal 22, but with no default declared, so an insert that omits it
            // leaves the value to the database's own rules for the column.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.CecontaContab, 23, typeof(bool), esSystemType.Boolean);
            c.PropertyName = ErpReciboMetadata.PropertyNames.CecontaContab;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboCodcli, 24, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboCodcli;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboIdRemesa, 25, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboIdRemesa;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboCodRemesa, 26, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboCodRemesa;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboIdMovcajaCobro, 27, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboIdMovcajaCobro;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
				
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboPresupFk, 28, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboPresupFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
				
            // String capped at 50 characters, like most short text columns in this table.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboEfecto, 29, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboEfecto;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
            // Last descriptor, ordinal 30, capped at 500 characters. Ordinals must stay contiguous
            // and match the ColumnNames order.
            c = new esColumnMetadata(ErpReciboMetadata.ColumnNames.ReciboObservaciones, 30, typeof(string), esSystemType.String);
            c.PropertyName = ErpReciboMetadata.PropertyNames.ReciboObservaciones;
            c.CharacterMaxLength = 500;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
				
        }
        #endregion
        
		/// <summary>
		/// Returns the instance built during static initialization. The call itself triggers that
		/// initialization if it has not run yet, so the result is not null.
		/// </summary>
		static public ErpReciboMetadata Meta()
		{
			return meta;
		}	
		
        /// <summary>
        /// Exposes the identifier held by the esMetadata base class.
        /// </summary>
        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Always false, so the framework works only from the single "esDefault" provider map
        /// registered below.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

        /// <summary>
        /// The collection filled by the constructor, in ordinal order 0 to 30.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }

        #region ColumnNames
        /// <summary>
        /// Database column names, the strings used in generated SQL and as keys in the esDefault
        /// type map. Changing a constant without changing the matching AddTypeMap key breaks the
        /// mapping for that column.
        /// </summary>
        public class ColumnNames
        { 
            public const string ReciboId = "recibo_id";
            public const string ReciboFacturaNumero = "recibo_facturaNumero";
            public const string ReciboPagado = "recibo_pagado";
            public const string ReciboCantidad = "recibo_cantidad";
            public const string ReciboFemision = "recibo_femision";
            public const string ReciboFacturaSerie = "recibo_facturaSerie";
            public const string ReciboFacturaEjercicio = "recibo_facturaEjercicio";
            public const string ReciboUserCrea = "recibo_userCrea";
            public const string ReciboUserModifica = "recibo_userModifica";
            public const string ReciboFCreacion = "recibo_fCreacion";
            public const string ReciboFModificacion = "recibo_fModificacion";
            public const string ReciboMarca = "recibo_marca";
            public const string ReciboBancoCodigo = "recibo_banco_codigo";
            public const string ReciboBancoOficina = "recibo_banco_oficina";
            public const string ReciboBancoDc = "recibo_banco_dc";
            public const string ReciboBancoCuenta = "recibo_banco_cuenta";
            public const string ReciboFechaImpresion = "recibo_fecha_impresion";
            public const string ReciboNotainterna = "recibo_notainterna";
            public const string ReciboEstado = "recibo_estado";
            public const string ReciboEstadoNombre = "recibo_estado_nombre";
            public const string ReciboFormapagoFk = "recibo_formapago_fk";
            public const string ReciboCliente = "recibo_cliente";
            public const string ReciboContabilizado = "recibo_contabilizado";
            public const string CecontaContab = "Ceconta_Contab";
            public const string ReciboCodcli = "recibo_codcli";
            public const string ReciboIdRemesa = "recibo_id_remesa";
            public const string ReciboCodRemesa = "recibo_cod_remesa";
            public const string ReciboIdMovcajaCobro = "recibo_id_movcaja_cobro";
            public const string ReciboPresupFk = "recibo_presup_fk";
            public const string ReciboEfecto = "recibo_efecto";
            public const string ReciboObservaciones = "recibo_observaciones";
        }
        #endregion
        
        #region PropertyNames
        /// <summary>
        /// CLR property names, which the constructor assigns to each descriptor's PropertyName to
        /// link a column to its entity property.
        /// </summary>
        public class PropertyNames
        { 
            public const string ReciboId = "ReciboId";
            public const string ReciboFacturaNumero = "ReciboFacturaNumero";
            public const string ReciboPagado = "ReciboPagado";
            public const string ReciboCantidad = "ReciboCantidad";
            public const string ReciboFemision = "ReciboFemision";
            public const string ReciboFacturaSerie = "ReciboFacturaSerie";
            public const string ReciboFacturaEjercicio = "ReciboFacturaEjercicio";
            public const string ReciboUserCrea = "ReciboUserCrea";
            public const string ReciboUserModifica = "ReciboUserModifica";
            public const string ReciboFCreacion = "ReciboFCreacion";
            public const string ReciboFModificacion = "ReciboFModificacion";
            public const string ReciboMarca = "ReciboMarca";
            public const string ReciboBancoCodigo = "ReciboBancoCodigo";
            public const string ReciboBancoOficina = "ReciboBancoOficina";
            public const string ReciboBancoDc = "ReciboBancoDc";
            public const string ReciboBancoCuenta = "ReciboBancoCuenta";
            public const string ReciboFechaImpresion = "ReciboFechaImpresion";
            public const string ReciboNotainterna = "ReciboNotainterna";
            public const string ReciboEstado = "ReciboEstado";
            public const string ReciboEstadoNombre = "ReciboEstadoNombre";
            public const string ReciboFormapagoFk = "ReciboFormapagoFk";
            public const string ReciboCliente = "ReciboCliente";
            public const string ReciboContabilizado = "ReciboContabilizado";
            public const string CecontaContab = "CecontaContab";
            public const string ReciboCodcli = "ReciboCodcli";
            public const string ReciboIdRemesa = "ReciboIdRemesa";
            public const string ReciboCodRemesa = "ReciboCodRemesa";
            public const string ReciboIdMovcajaCobro = "ReciboIdMovcajaCobro";
            public const string ReciboPresupFk = "ReciboPresupFk";
            public const string ReciboEfecto = "ReciboEfecto";
            public const string ReciboObservaciones = "ReciboObservaciones";
        }
        #endregion
        
        /// <summary>
        /// Looks up the delegate registered for mapName and runs it. For "esDefault" this returns
        /// the cached provider metadata built during static initialization.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // The Dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so any name other than "esDefault" raises an exception here rather than
            // returning null.
            MapToMeta mapMethod = mapDelegates[mapName];

            // Only a delegate stored as null for a registered name reaches the else branch and
            // returns null.
            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

        #region MAP esDefault
        
        /// <summary>
        /// Runs once, as the initializer of the static field _esDefault. It creates the delegate
        /// dictionary and the singleton, registers esDefault, and calls it so provider metadata
        /// exists before first use.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpReciboMetadata))
            {
                // Guards against replacing a dictionary that already exists, so registrations made
                // before this point are not lost.
                if(ErpReciboMetadata.mapDelegates == null)
                {
                    ErpReciboMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                // The singleton must exist before the next step, because the delegate is bound to
                // this instance's esDefault method.
                if(ErpReciboMetadata.meta == null)
                {
                    ErpReciboMetadata.meta = new ErpReciboMetadata();
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present, so
                // this line depends on the method running only once.
                mapDelegates.Add("esDefault", mapMethod);
                // Called once now, so the provider metadata is built and cached under "esDefault"
                // inside the singleton. Later calls through GetProviderMetadata return the cached
                // object.
                mapMethod("esDefault");
            }
            // The value is only stored in _esDefault; calling the method is what matters.
            return 0;
        }		
        
		/// <summary>
		/// Builds the SQL Server-style provider metadata and caches it in _providerMetadataMaps.
		/// When called with "esDefault", later calls skip the block and return the stored object,
		/// so the maps and procedure names are built once.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
        {
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
                
                // Each entry maps a database column name to its native type and the CLR type name.
                // Keys must equal the ColumnNames strings, and the CLR types match the typeof
                // arguments in the constructor.
                meta.AddTypeMap("recibo_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_facturaNumero", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_pagado", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("recibo_cantidad", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("recibo_femision", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("recibo_facturaSerie", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_facturaEjercicio", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_userCrea", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_userModifica", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_fCreacion", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("recibo_fModificacion", new esTypeMap("datetime", "System.DateTime"));
                // The one image column. The constructor gives it a byte array type and the
                // int.MaxValue length.
                meta.AddTypeMap("recibo_marca", new esTypeMap("image", "System.Byte[]"));
                meta.AddTypeMap("recibo_banco_codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_banco_oficina", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_banco_dc", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_banco_cuenta", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_fecha_impresion", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("recibo_notainterna", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_estado", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_estado_nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_formapago_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_cliente", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_contabilizado", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("recibo_codcli", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_id_remesa", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_cod_remesa", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_id_movcaja_cobro", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_presup_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("recibo_efecto", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("recibo_observaciones", new esTypeMap("nvarchar", "System.String"));			
                
                
                
                // The same table name serves for reading and for writing.
                meta.Source = "ERP_RECIBO";
                meta.Destination = "ERP_RECIBO";
                
                // Stored procedure names the framework can use for insert, update, delete,
                // load-all and load-by-key. The load-by-key procedure would take the four primary
                // key columns flagged in the constructor.
                meta.spInsert = "proc_ERP_RECIBOInsert";				
                meta.spUpdate = "proc_ERP_RECIBOUpdate";		
                meta.spDelete = "proc_ERP_RECIBODelete";
                meta.spLoadAll = "proc_ERP_RECIBOLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_RECIBOLoadByPrimaryKey";
                
                // Stored under the fixed key "esDefault", the same key that the return below reads
                // and that RegisterDelegateesDefault registers.
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }
        #endregion
        
        /// <summary>
        /// Static field initializers run in textual order, so meta and mapDelegates are still null
        /// when this runs. RegisterDelegateesDefault fills both before any member of the class is
        /// used.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
	}
}
