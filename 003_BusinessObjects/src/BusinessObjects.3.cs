/*
 * Describes one table to the EntitySpaces runtime and provides base classes for a collection and a
 * single entity of a second table. The metadata class lists 13 columns in ordinal order, maps
 * column names to property names, and builds per-provider details (database types, source table,
 * stored procedure names) under the map name "esDefault". A static field initializer builds its
 * singleton instance and that map when the type is first used. The collection and entity classes
 * load rows through either a dynamic query or a stored procedure, chosen by the connection's
 * SqlAccessType. The entity class also sets columns by property name from typed values or from
 * text, and exposes every column as a string through the nested esStrings wrapper.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_INMO_CARGOS_MAQUINARIA' table
	/// </summary>

	[Serializable]
	public class ErpInmoCargosMaquinariaMetadata : esMetadata, IMetadata
	{	
		#region Class Constructor

		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault, which keeps one shared
		/// instance in meta. Each esColumnMetadata takes the column name, its ordinal, and its CLR
		/// and EntitySpaces types. The ordinals run from 0 to 12 in the same order as ColumnNames,
		/// and the columns are added to _columns in that order.
		/// </summary>
		protected ErpInmoCargosMaquinariaMetadata()
		{	
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// Id is the only column in the primary key and is auto-increment, so the database
			// supplies its value on insert. It is also the only column not marked IsNullable.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Codigo", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Codigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Nombre", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Comentario", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Comentario";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha", 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 6 leaves 12 digits before the decimal point. For example,
			// 123456789012.123456 fits, but a 13-digit whole part does not. Precio and Costo use
			// the same limits.
			c = new esColumnMetadata("Cantidad", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Precio", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Costo", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Costo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Facturar", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Facturar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Facturado", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Facturado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The database column name (inmo_fk) differs from the property name (InmoFk). Anything
			// addressing the row uses the column name, and anything addressing the entity property
			// uses PropertyName. alb_fk and unidad follow the same pattern.
			c = new esColumnMetadata("inmo_fk", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "InmoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("alb_fk", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("unidad", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Unidad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance that the static initializer created in
		/// RegisterDelegateesDefault, so it is non-null once the type has initialized.
		/// </summary>
		static public ErpInmoCargosMaquinariaMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false here, so callers receive the single "esDefault" mapping and no per-provider
		/// variants.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names. They match the property names except InmoFk, AlbFk and Unidad,
		/// which map to inmo_fk, alb_fk and unidad.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Comentario = "Comentario";
			public const string Fecha = "Fecha";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string Costo = "Costo";
			public const string Facturar = "Facturar";
			public const string Facturado = "Facturado";
			public const string InmoFk = "inmo_fk";
			public const string AlbFk = "alb_fk";
			public const string Unidad = "unidad";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names used to look up columns with FindByPropertyName. For example,
		/// PropertyNames.InmoFk is "InmoFk", while ColumnNames.InmoFk is "inmo_fk".
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Comentario = "Comentario";
			public const string Fecha = "Fecha";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string Costo = "Costo";
			public const string Facturar = "Facturar";
			public const string Facturado = "Facturado";
			public const string InmoFk = "InmoFk";
			public const string AlbFk = "AlbFk";
			public const string Unidad = "Unidad";
		}
		#endregion
		
		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it, which returns the cached
		/// esProviderSpecificMetadata for that map. RegisterDelegateesDefault fills the dictionary
		/// with the "esDefault" entry.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

			if(mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MAQUINARIA.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpInmoCargosMaquinariaMetadata))
			{
				// Both static fields start as null because they have no initializers, so this call
				// creates them before the first registration.
				if(ErpInmoCargosMaquinariaMetadata.mapDelegates == null)
				{
					ErpInmoCargosMaquinariaMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpInmoCargosMaquinariaMetadata.meta == null)
				{
					ErpInmoCargosMaquinariaMetadata.meta = new ErpInmoCargosMaquinariaMetadata();
				}
			
				// The delegate is bound to the shared meta instance, so every later call through
				// mapDelegates builds or reads that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once here builds the "esDefault" provider map eagerly, so
				// the first GetProviderMetadata call only reads the cache.
				mapMethod("esDefault");
			}
			// The return value exists only so the method can initialize the static field
			// _esDefault.
			return 0;
		}	

		/// <summary>
		/// Builds the provider map on first use and stores it in _providerMetadataMaps. Later calls
		/// skip construction because the ContainsKey check finds it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Type maps are keyed by database column name (for example "inmo_fk", not
				// "InmoFk"). Each pairs the SQL type name with the CLR type name.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Facturar", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Facturado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("inmo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("alb_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("unidad", new esTypeMap("int", "System.Int32"));			
				// Source and Destination name the table read from and written to; here they are
				// the same table.
				meta.Source = "ERP_INMO_CARGOS_MAQUINARIA";
				meta.Destination = "ERP_INMO_CARGOS_MAQUINARIA";
				
				// These procedure names are used when the connection's SqlAccessType is not
				// DynamicSQL, for insert, update, delete, load-all and load-by-key.
				meta.spInsert = "proc_ERP_INMO_CARGOS_MAQUINARIAInsert";				
				meta.spUpdate = "proc_ERP_INMO_CARGOS_MAQUINARIAUpdate";		
				meta.spDelete = "proc_ERP_INMO_CARGOS_MAQUINARIADelete";
				meta.spLoadAll = "proc_ERP_INMO_CARGOS_MAQUINARIALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_INMO_CARGOS_MAQUINARIALoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", which is also the key read on return.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Shared singleton, set under the type lock in RegisterDelegateesDefault.
		/// </summary>
		static private ErpInmoCargosMaquinariaMetadata meta;
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order, so meta and mapDelegates are still null here
		/// and RegisterDelegateesDefault creates them. Moving this field above them would not
		/// change that, since they have no initializers of their own.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}

namespace BusinessObjects
{

	/// <summary>
	/// Abstract base for the collection of ErpInmoCargosMateriales entities. It wires queries to
	/// this collection's connection and narrows the base collection's members to the entity type.
	/// </summary>
	[Serializable]
	abstract public class esErpInmoCargosMaterialesCollection : esEntityCollection
	{
		public esErpInmoCargosMaterialesCollection()
		{

		}	
		
		/// <summary>
		/// The collection's name as a string, returned to the EntitySpaces base class.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpInmoCargosMaterialesCollection";
		}
		
        #region Query Logic
		/// <summary>
		/// Points the query's load callback at OnQueryLoaded so results fill this collection, and
		/// gives the query the collection's connection so both use the same one.
		/// </summary>
		protected void InitQuery(esErpInmoCargosMaterialesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table. Returns true if at least one row arrived and
		/// false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The cast uses as, so a query of any other type reaches InitQuery as null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpInmoCargosMaterialesQuery);
		}
		#endregion
				
		/// <summary>
		/// Returns the base result cast with as; a result of another type comes back as null.
		/// </summary>
		virtual public ErpInmoCargosMateriales DetachEntity(ErpInmoCargosMateriales entity)
		{
			return base.DetachEntity(entity) as ErpInmoCargosMateriales;
		}
		
		virtual public ErpInmoCargosMateriales AttachEntity(ErpInmoCargosMateriales entity)
		{
			return base.AttachEntity(entity) as ErpInmoCargosMateriales;
		}
		
		/// <summary>
		/// Forwards to the base Combine with the typed collection, so only
		/// ErpInmoCargosMaterialesCollection instances can be passed through this overload.
		/// </summary>
		virtual public void Combine(ErpInmoCargosMaterialesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed, read-only one; an element of another type reads as
		/// null.
		/// </summary>
		new public ErpInmoCargosMateriales this[int index]
		{
			get
			{
				return base[index] as ErpInmoCargosMateriales;
			}
		}
		
		/// <summary>
		/// Tells the base collection which entity type to create for each row.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpInmoCargosMateriales);
		}
	}



	/// <summary>
	/// Abstract base for one ERP_INMO_CARGOS_MATERIALES row. It holds a single record, loads it by
	/// primary key, and exposes columns as typed properties and as strings.
	/// </summary>
	[Serializable]
	abstract public class esErpInmoCargosMateriales : esEntity
	{
		/// <summary>
		/// Cached related object for the InmoFk foreign key. The InmoFk setter clears it when the
		/// key value changes, so a stale object is not kept.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpInmovilizado _UpToErpInmovilizadoByInmoFk;

		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic needs a derived class to override this
		/// with a real query. Otherwise query.Where fails with a NullReferenceException.
		/// </summary>
		virtual protected esErpInmoCargosMaterialesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpInmoCargosMateriales()
		{

		}
	
		public esErpInmoCargosMateriales(DataRow row) : base(row)
		{
		
		}
			
		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="id">System.Int32 ID</param>
		/// <returns>Returns true on success, false on failure or no rows found.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Chooses dynamic SQL or the stored procedure from the connection's SqlAccessType; any
			// value other than DynamicSQL uses the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity by primary key passing a sqlAccessType parameter.
		/// </summary>
		/// <param name="sqlAccessType">esSqlAccessType</param>
		/// <param name="id">System.Int32 ID</param>
		/// <returns>Returns true on success, false on failure or no rows found.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same choice as the overload above, but the caller supplies the access type instead
			// of the connection.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Filters on the primary key, so at most one row is expected. OnQueryLoaded throws if more
		/// than one row is loaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpInmoCargosMaterialesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as parameter "Id" to the procedure named by es.spLoadByPrimaryKey. The
		/// base Load returns true on success and false on failure or when no rows are found.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#region Properties	

/// <summary>
/// Applies each dictionary entry through SetProperty in key order. An unknown name throws partway
/// through, leaving earlier entries already applied.
/// </summary>
public override void SetProperties(IDictionary values)
{
	foreach (string propertyName in values.Keys)
	{
		this.SetProperty(propertyName, values[propertyName]);
	}
}

public override void SetProperty(string name, object value)
{
	// An entity with no row gets one from AddNew first, so a value can be written to it.
	if (this.Row == null) this.AddNew();

	// Lookup is by property name. For example, "InmoFk" is found, while "inmo_fk" is not found
	// here and falls through to the row-column check below.
	esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	
	if (col != null)
	{
		// Null and string values go through the esStrings setters, which parse the text. For
		// example, "12" for Id becomes 12, and null or "" sets the column to null.
		if (value == null || value.GetType().ToString() == "System.String")
		{
			// Use the strongly typed property
			switch (name)
			{				
				// Text is parsed by the matching esStrings setter, so text that cannot be parsed
				// throws from Convert rather than being ignored.
				case "Id": 				    this.str.Id = (string)value; 					
                    break;
				case "CodigoArt": 				    this.str.CodigoArt = (string)value; 					
                    break;
				case "Descripcion": 				    this.str.Descripcion = (string)value; 					
                    break;
				case "Comentario": 				    this.str.Comentario = (string)value; 					
                    break;
				case "Cantidad": 				    this.str.Cantidad = (string)value; 					
                    break;
				case "Precio": 				    this.str.Precio = (string)value; 					
                    break;
				case "Fecha": 				    this.str.Fecha = (string)value; 					
                    break;
				case "Almacen": 				    this.str.Almacen = (string)value; 					
                    break;
				case "PrecioCosto": 				    this.str.PrecioCosto = (string)value; 					
                    break;
				case "CodProveedor": 				    this.str.CodProveedor = (string)value; 					
                    break;
				case "Facturar": 				    this.str.Facturar = (string)value; 					
                    break;
				case "IdMov": 				    this.str.IdMov = (string)value; 					
                    break;
				case "Facturado": 				    this.str.Facturado = (string)value; 					
                    break;
				case "EsDesglose": 				    this.str.EsDesglose = (string)value; 					
                    break;
				case "IdAlbProv": 				    this.str.IdAlbProv = (string)value; 					
                    break;
				case "IdPadreTasa": 				    this.str.IdPadreTasa = (string)value; 					
                    break;
				case "PrecioCostoMedio": 				    this.str.PrecioCostoMedio = (string)value; 					
                    break;
				case "InmoFk": 				    this.str.InmoFk = (string)value; 					
                    break;
				case "AlbFk": 				    this.str.AlbFk = (string)value; 					
                    break;
			}
		}
		else
		{
			// Non-string values are assigned only when their runtime type exactly matches the
			// column type. For example, a long passed for Id, or an int passed for Cantidad,
			// matches no condition and the value is not assigned. The string columns need no case
			// here because string values took the branch above.
			switch (name)
			{				
				case "Id":
					// null cannot reach this check because it was routed to the string branch, so
					// in practice only an exact Int32 passes.
					if(value == null || value.GetType().ToString() == "System.Int32")
						this.Id = (System.Nullable<System.Int32>)value;
					break;
				
				case "Cantidad":
					if(value == null || value.GetType().ToString() == "System.Decimal")
						this.Cantidad = (System.Nullable<System.Decimal>)value;
					break;
				
				case "Precio":
					if(value == null || value.GetType().ToString() == "System.Decimal")
						this.Precio = (System.Nullable<System.Decimal>)value;
					break;
				
				case "Fecha":
					if(value == null || value.GetType().ToString() == "System.DateTime")
						this.Fecha = (System.Nullable<System.DateTime>)value;
					break;
				
				case "PrecioCosto":
					if(value == null || value.GetType().ToString() == "System.Decimal")
						this.PrecioCosto = (System.Nullable<System.Decimal>)value;
					break;
				
				case "CodProveedor":
					if(value == null || value.GetType().ToString() == "System.Int32")
						this.CodProveedor = (System.Nullable<System.Int32>)value;
					break;
				
				case "Facturar":
					if(value == null || value.GetType().ToString() == "System.Boolean")
						this.Facturar = (System.Nullable<System.Boolean>)value;
					break;
				
				case "IdMov":
					if(value == null || value.GetType().ToString() == "System.Int32")
						this.IdMov = (System.Nullable<System.Int32>)value;
					break;
				
				case "Facturado":
					if(value == null || value.GetType().ToString() == "System.Boolean")
						this.Facturado = (System.Nullable<System.Boolean>)value;
					break;
				
				case "EsDesglose":
					if(value == null || value.GetType().ToString() == "System.Boolean")
						this.EsDesglose = (System.Nullable<System.Boolean>)value;
					break;
				
				case "IdAlbProv":
					if(value == null || value.GetType().ToString() == "System.Int32")
						this.IdAlbProv = (System.Nullable<System.Int32>)value;
					break;
				
				case "IdPadreTasa":
					if(value == null || value.GetType().ToString() == "System.Int32")
						this.IdPadreTasa = (System.Nullable<System.Int32>)value;
					break;
				
				case "PrecioCostoMedio":
					if(value == null || value.GetType().ToString() == "System.Decimal")
						this.PrecioCostoMedio = (System.Nullable<System.Decimal>)value;
					break;
				
				case "InmoFk":
					if(value == null || value.GetType().ToString() == "System.Int32")
						this.InmoFk = (System.Nullable<System.Int32>)value;
					break;
				
				case "AlbFk":
					if(value == null || value.GetType().ToString() == "System.Int32")
						this.AlbFk = (System.Nullable<System.Int32>)value;
					break;
				// A property name that exists in the metadata but has no case here is accepted
				// without changing anything.
				default:
					break;
			}
		}
	}
	else if (this.Row.Table.Columns.Contains(name))
	{
		// Handles a column that is in the loaded DataTable but not in the metadata; the value is
		// written to the row without conversion.
		this.Row[name] = value;
	}
	else
	{
		// A name that is neither a metadata property nor a column of the current row's table
		// throws an exception that includes the name.
		throw new Exception("SetProperty Error: '" + name + "' not found");
	}
}


		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			// Reads the column by its database name through the EntitySpaces base getter; the
			// other properties follow the same pattern with their own types.
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Codigo_Art
		/// </summary>
		virtual public System.String CodigoArt
		{
			get
			{
				return base.GetSystemString(ErpInmoCargosMaterialesMetadata.ColumnNames.CodigoArt);
			}
			
			set
			{
				base.SetSystemString(ErpInmoCargosMaterialesMetadata.ColumnNames.CodigoArt, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpInmoCargosMaterialesMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpInmoCargosMaterialesMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Comentario
		/// </summary>
		virtual public System.String Comentario
		{
			get
			{
				return base.GetSystemString(ErpInmoCargosMaterialesMetadata.ColumnNames.Comentario);
			}
			
			set
			{
				base.SetSystemString(ErpInmoCargosMaterialesMetadata.ColumnNames.Comentario, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosMaterialesMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpInmoCargosMaterialesMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Precio
		/// </summary>
		virtual public System.Nullable<System.Decimal> Precio
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosMaterialesMetadata.ColumnNames.Precio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpInmoCargosMaterialesMetadata.ColumnNames.Precio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpInmoCargosMaterialesMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpInmoCargosMaterialesMetadata.ColumnNames.Fecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Almacen
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString(ErpInmoCargosMaterialesMetadata.ColumnNames.Almacen);
			}
			
			set
			{
				base.SetSystemString(ErpInmoCargosMaterialesMetadata.ColumnNames.Almacen, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Precio_Costo
		/// </summary>
		virtual public System.Nullable<System.Decimal> PrecioCosto
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosMaterialesMetadata.ColumnNames.PrecioCosto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpInmoCargosMaterialesMetadata.ColumnNames.PrecioCosto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Cod_Proveedor
		/// </summary>
		virtual public System.Nullable<System.Int32> CodProveedor
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.CodProveedor);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.CodProveedor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Facturar
		/// </summary>
		virtual public System.Nullable<System.Boolean> Facturar
		{
			get
			{
				return base.GetSystemBoolean(ErpInmoCargosMaterialesMetadata.ColumnNames.Facturar);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInmoCargosMaterialesMetadata.ColumnNames.Facturar, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.idMov
		/// </summary>
		virtual public System.Nullable<System.Int32> IdMov
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.IdMov);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.IdMov, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.Facturado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Facturado
		{
			get
			{
				return base.GetSystemBoolean(ErpInmoCargosMaterialesMetadata.ColumnNames.Facturado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInmoCargosMaterialesMetadata.ColumnNames.Facturado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.es_desglose
		/// </summary>
		virtual public System.Nullable<System.Boolean> EsDesglose
		{
			get
			{
				return base.GetSystemBoolean(ErpInmoCargosMaterialesMetadata.ColumnNames.EsDesglose);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInmoCargosMaterialesMetadata.ColumnNames.EsDesglose, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.id_alb_prov
		/// </summary>
		virtual public System.Nullable<System.Int32> IdAlbProv
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.IdAlbProv);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.IdAlbProv, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.id_padre_tasa
		/// </summary>
		virtual public System.Nullable<System.Int32> IdPadreTasa
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.IdPadreTasa);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.IdPadreTasa, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.precio_costo_medio
		/// </summary>
		virtual public System.Nullable<System.Decimal> PrecioCostoMedio
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosMaterialesMetadata.ColumnNames.PrecioCostoMedio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpInmoCargosMaterialesMetadata.ColumnNames.PrecioCostoMedio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.inmo_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> InmoFk
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.InmoFk);
			}
			
			set
			{
				// SetSystemInt32 returns whether the stored value changed. Only then is the cached
				// related object dropped, so setting the same value keeps it.
				if(base.SetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.InmoFk, value))
					this._UpToErpInmovilizadoByInmoFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_INMO_CARGOS_MATERIALES.alb_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbFk
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.AlbFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosMaterialesMetadata.ColumnNames.AlbFk, value);
			}
		}
		#endregion

		#region String Properties

		#region esStrings
		/// <summary>
		/// Hidden from property grids; gives text access to every column.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first access and then reused. Since esstrings is not serialized, a
				// deserialized entity builds a new wrapper the first time str is read.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpInmoCargosMateriales entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Each property reads the typed column and returns its text. Setting a property parses
			/// the text back into the typed column.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null column reads as the empty string, so null and an empty text value
					// look the same to callers.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null or empty text stores null. Any other text goes through Convert.ToInt32,
					// so "abc" throws FormatException and "3000000000" throws OverflowException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String CodigoArt
			{
				get
				{
					System.String data = entity.CodigoArt;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodigoArt = null;
					else
						entity.CodigoArt = Convert.ToString(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Comentario = null;
					else
						entity.Comentario = Convert.ToString(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture. For example, under a
					// culture that uses a comma separator, "1,5" becomes 1.5.
					if(value == null || value.Length == 0) 
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String Precio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Precio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime also uses the current culture, so the same text can give
					// different dates under different cultures.
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
				}
			}
				
			public System.String PrecioCosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PrecioCosto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrecioCosto = null;
					else
						entity.PrecioCosto = Convert.ToDecimal(value);
				}
			}
				
			public System.String CodProveedor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodProveedor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodProveedor = null;
					else
						entity.CodProveedor = Convert.ToInt32(value);
				}
			}
				
			public System.String Facturar
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Facturar;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case; "1" or "0"
					// throws FormatException.
					if(value == null || value.Length == 0) 
						entity.Facturar = null;
					else
						entity.Facturar = Convert.ToBoolean(value);
				}
			}
				
			public System.String IdMov
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdMov;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdMov = null;
					else
						entity.IdMov = Convert.ToInt32(value);
				}
			}
				
			public System.String Facturado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Facturado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Facturado = null;
					else
						entity.Facturado = Convert.ToBoolean(value);
				}
			}
				
			public System.String EsDesglose
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EsDesglose;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EsDesglose = null;
					else
						entity.EsDesglose = Convert.ToBoolean(value);
				}
			}
				
			public System.String IdAlbProv
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdAlbProv;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdAlbProv = null;
					else
						entity.IdAlbProv = Convert.ToInt32(value);
				}
			}
				
			public System.String IdPadreTasa
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPadreTasa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdPadreTasa = null;
					else
						entity.IdPadreTasa = Convert.ToInt32(value);
				}
			}
				
			public System.String PrecioCostoMedio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PrecioCostoMedio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrecioCostoMedio = null;
					else
						entity.PrecioCostoMedio = Convert.ToDecimal(value);
				}
			}
				
			public System.String InmoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.InmoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.InmoFk = null;
					else
						entity.InmoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbFk = null;
					else
						entity.AlbFk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties each string property reads and writes.
			/// </summary>
			private esErpInmoCargosMateriales entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Gives a query this entity's load callback and connection, so the query's results fill
		/// this entity.
		/// </summary>
		protected void InitQuery(esErpInmoCargosMaterialesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Marked so the debugger steps over it, including the exception thrown below.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			// PopulateEntity runs first, so a result with two or more rows has already been loaded
			// when this exception is thrown. A single row or no rows returns PopulateEntity's
			// result.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpInmoCargosMateriales can only hold one record of data");
			}
			return val;
		} 	
		#endregion
	}

}
#pragma warning restore 1591
