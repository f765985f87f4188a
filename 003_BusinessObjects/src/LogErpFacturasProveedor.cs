/*
 * Maps one database table to EntitySpaces types: an entity for a single row, a collection for many
 * rows, and a query type whose properties name the table's columns with their types. The entity
 * and the collection each keep one LogErpFacturasProveedorQuery in a private field. That query is
 * created on first use through GetDynamicQuery or the Query property, and InitQuery runs on it
 * before it is handed out. Load(query) swaps in the caller's query, initialises it and runs its
 * Load, so the caller must set the query's conditions before that call. All three types read their
 * column metadata from LogErpFacturasProveedorMetadata.Meta().
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	///<summary>
	/// An instance of this class represents an entity in the data model.
	/// </summary>
	[Serializable]
	public class LogErpFacturasProveedor : esLogErpFacturasProveedor
	{
		#region Custom Methods/Properties
		#region Custom Methods
		/// <summary>
		/// A new empty list is built on each call, so this entity reports no hierarchical
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		/// <summary>
		/// This hook and the two after it are empty, so saving this entity copies no keys to or
		/// from related objects, either before or after the save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{

		}

		protected override void ApplyPostSaveKeys()
		{

		}
		
		protected override void ApplyPostOneSaveKeys()
		{

		}
		#endregion
		#endregion

		/// <summary>
		/// Shared by GetDynamicQuery, Query, QueryReset and Load. A null value means the next
		/// access builds and initialises a fresh query.
		/// </summary>
		LogErpFacturasProveedorQuery query;

		/// <summary>
		/// The entity, the abstract query and the collection all return this same metadata source,
		/// so their column definitions match.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return LogErpFacturasProveedorMetadata.Meta();
			}
		}
		
		
		/// <summary>
		/// Uses the same lazy creation as the Query property. The cast is needed because the
		/// override must return the abstract esLogErpFacturasProveedorQuery type.
		/// </summary>
		protected override esLogErpFacturasProveedorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LogErpFacturasProveedorQuery();
				// InitQuery runs only when a query is newly created, and always before that query
				// is returned, so no caller receives a query that has skipped it.
				this.InitQuery(query);
			}
			return (esLogErpFacturasProveedorQuery)query;
		}
		
		#region Constructors
		public LogErpFacturasProveedor()
		{
			
		}
		
		/// <summary>
		/// Builds the entity from an existing DataRow. The collection's CreateEntityForCollection
		/// uses this constructor.
		/// </summary>
		public LogErpFacturasProveedor(DataRow row) : base(row)
		{

		}
		#endregion

		#region Properties
		/// <summary>
		/// Provides access to the query that is used to load this object.
		/// </summary>
		[BrowsableAttribute( false )]
		public LogErpFacturasProveedorQuery Query
		{
			get
			{
				if(this.query==null)
				{
					this.query = new LogErpFacturasProveedorQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Reset the query object for an object. If the entity is a collection the
		/// collection's query is reset.
		/// 
		/// This function is useful for creating a new query after a Load() method.
		/// </summary>
		public void QueryReset()
		{
			// Clearing the reference is enough, because the next Query or GetDynamicQuery call
			// creates and initialises a new query.
			this.query = null;
		}

		/// <summary>
		/// Loads an entity using a Query object.
		/// </summary>
		/// <returns>Returns false if the load failed.</returns>
		public bool Load(LogErpFacturasProveedorQuery query)
		{
			// The passed query replaces any cached one, and later Query accesses return this same
			// instance.
			this.query = query;
			this.InitQuery(query);
	
			// Query now returns the field set above, so this call runs the caller's query, and its
			// boolean result is passed through unchanged.
			return this.Query.Load();
		}
		#endregion
	}
	
	
	
	/// <summary>
	/// Each property below builds a new esQueryItem on every access, pairing a column name string
	/// with its type. The string, not the property name, identifies the column; for example,
	/// FechaRegistroLog reads Fecha_Registro_log and Cif reads CIF.
	/// </summary>
	[Serializable]
	abstract public class esLogErpFacturasProveedorQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get
			{
				return LogErpFacturasProveedorMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		}
		
		public esQueryItem FechaRegistroLog
		{
			get
			{
				return new esQueryItem(this, "Fecha_Registro_log", esSystemType.DateTime);
			}
		}
		
		public esQueryItem Operacion
		{
			get
			{
				return new esQueryItem(this, "Operacion", esSystemType.String);
			}
		}
		
		public esQueryItem IdFactura
		{
			get
			{
				return new esQueryItem(this, "IdFactura", esSystemType.Int32);
			}
		}
		
		public esQueryItem Registro
		{
			get
			{
				return new esQueryItem(this, "Registro", esSystemType.Int32);
			}
		}
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "Fecha", esSystemType.DateTime);
			}
		}
		
		public esQueryItem Ejercicio
		{
			get
			{
				return new esQueryItem(this, "Ejercicio", esSystemType.Int32);
			}
		}
		
		public esQueryItem Proveedor
		{
			get
			{
				return new esQueryItem(this, "Proveedor", esSystemType.String);
			}
		}
		
		public esQueryItem Concepto
		{
			get
			{
				return new esQueryItem(this, "Concepto", esSystemType.String);
			}
		}
		
		/// <summary>
		/// Base, Iva, Rec, Imp_Iva and Imp_Rec columns appear in three numbered sets, 1 to 3, and
		/// every one of them is typed Double.
		/// </summary>
		public esQueryItem Base1
		{
			get
			{
				return new esQueryItem(this, "Base1", esSystemType.Double);
			}
		}
		
		public esQueryItem Iva1
		{
			get
			{
				return new esQueryItem(this, "Iva1", esSystemType.Double);
			}
		}
		
		public esQueryItem Rec1
		{
			get
			{
				return new esQueryItem(this, "Rec1", esSystemType.Double);
			}
		}
		
		public esQueryItem ImpIva1
		{
			get
			{
				return new esQueryItem(this, "Imp_Iva1", esSystemType.Double);
			}
		}
		
		public esQueryItem ImpRec1
		{
			get
			{
				return new esQueryItem(this, "Imp_Rec1", esSystemType.Double);
			}
		}
		
		public esQueryItem Pagado
		{
			get
			{
				return new esQueryItem(this, "Pagado", esSystemType.Double);
			}
		}
		
		public esQueryItem Total
		{
			get
			{
				return new esQueryItem(this, "Total", esSystemType.Double);
			}
		}
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, "Nombre", esSystemType.String);
			}
		}
		
		/// <summary>
		/// This is one of seven Boolean columns, with Conforme, fin_enlace, Enviado_Sii,
		/// Enviado_CeGes, inputar_gasto_obra and Multi_Depart.
		/// </summary>
		public esQueryItem CecontaContab
		{
			get
			{
				return new esQueryItem(this, "Ceconta_Contab", esSystemType.Boolean);
			}
		}
		
		public esQueryItem Exenta
		{
			get
			{
				return new esQueryItem(this, "Exenta", esSystemType.Double);
			}
		}
		
		public esQueryItem Cif
		{
			get
			{
				return new esQueryItem(this, "CIF", esSystemType.String);
			}
		}
		
		public esQueryItem Base2
		{
			get
			{
				return new esQueryItem(this, "Base2", esSystemType.Double);
			}
		}
		
		public esQueryItem Iva2
		{
			get
			{
				return new esQueryItem(this, "Iva2", esSystemType.Double);
			}
		}
		
		public esQueryItem ImpIva2
		{
			get
			{
				return new esQueryItem(this, "Imp_Iva2", esSystemType.Double);
			}
		}
		
		public esQueryItem Rec2
		{
			get
			{
				return new esQueryItem(this, "Rec2", esSystemType.Double);
			}
		}
		
		public esQueryItem ImpRec2
		{
			get
			{
				return new esQueryItem(this, "Imp_Rec2", esSystemType.Double);
			}
		}
		
		public esQueryItem Base3
		{
			get
			{
				return new esQueryItem(this, "Base3", esSystemType.Double);
			}
		}
		
		public esQueryItem Iva3
		{
			get
			{
				return new esQueryItem(this, "Iva3", esSystemType.Double);
			}
		}
		
		public esQueryItem ImpIva3
		{
			get
			{
				return new esQueryItem(this, "Imp_Iva3", esSystemType.Double);
			}
		}
		
		public esQueryItem Rec3
		{
			get
			{
				return new esQueryItem(this, "Rec3", esSystemType.Double);
			}
		}
		
		public esQueryItem ImpRec3
		{
			get
			{
				return new esQueryItem(this, "Imp_Rec3", esSystemType.Double);
			}
		}
		
		public esQueryItem NumRegFra
		{
			get
			{
				return new esQueryItem(this, "NumRegFra", esSystemType.Int32);
			}
		}
		
		public esQueryItem Conforme
		{
			get
			{
				return new esQueryItem(this, "Conforme", esSystemType.Boolean);
			}
		}
		
		public esQueryItem Comentario
		{
			get
			{
				return new esQueryItem(this, "Comentario", esSystemType.String);
			}
		}
		
		public esQueryItem Centro
		{
			get
			{
				return new esQueryItem(this, "Centro", esSystemType.String);
			}
		}
		
		public esQueryItem TipoFra
		{
			get
			{
				return new esQueryItem(this, "TipoFra", esSystemType.String);
			}
		}
		
		public esQueryItem FPago
		{
			get
			{
				return new esQueryItem(this, "FPago", esSystemType.Int32);
			}
		}
		
		public esQueryItem PorcentRet
		{
			get
			{
				return new esQueryItem(this, "Porcent_Ret", esSystemType.Double);
			}
		}
		
		public esQueryItem ImportRet
		{
			get
			{
				return new esQueryItem(this, "Import_Ret", esSystemType.Double);
			}
		}
		
		public esQueryItem ConcFra
		{
			get
			{
				return new esQueryItem(this, "ConcFra", esSystemType.Int32);
			}
		}
		
		public esQueryItem CodPoblacionProv
		{
			get
			{
				return new esQueryItem(this, "Cod_Poblacion_prov", esSystemType.String);
			}
		}
		
		public esQueryItem NomPoblacionProv
		{
			get
			{
				return new esQueryItem(this, "Nom_Poblacion_prov", esSystemType.String);
			}
		}
		
		public esQueryItem CodProvinciaProv
		{
			get
			{
				return new esQueryItem(this, "Cod_Provincia_prov", esSystemType.String);
			}
		}
		
		public esQueryItem NomProvinciaProv
		{
			get
			{
				return new esQueryItem(this, "Nom_Provincia_prov", esSystemType.String);
			}
		}
		
		/// <summary>
		/// Several column strings from here on mix case and underscores (banco_empresa_fk,
		/// Enviado_Sii, Id_Liquidacion), so the strings are not derived from the property names.
		/// </summary>
		public esQueryItem BancoEmpresaFk
		{
			get
			{
				return new esQueryItem(this, "banco_empresa_fk", esSystemType.Int32);
			}
		}
		
		public esQueryItem BancoProveedorFk
		{
			get
			{
				return new esQueryItem(this, "banco_proveedor_fk", esSystemType.Int32);
			}
		}
		
		public esQueryItem FinEnlace
		{
			get
			{
				return new esQueryItem(this, "fin_enlace", esSystemType.Boolean);
			}
		}
		
		public esQueryItem EnviadoSii
		{
			get
			{
				return new esQueryItem(this, "Enviado_Sii", esSystemType.Boolean);
			}
		}
		
		public esQueryItem FechaEnvioSii
		{
			get
			{
				return new esQueryItem(this, "Fecha_Envio_Sii", esSystemType.DateTime);
			}
		}
		
		public esQueryItem IdDepartamento
		{
			get
			{
				return new esQueryItem(this, "id_departamento", esSystemType.Int32);
			}
		}
		
		public esQueryItem BaseRetencion
		{
			get
			{
				return new esQueryItem(this, "base_retencion", esSystemType.Double);
			}
		}
		
		public esQueryItem TotalCobrar
		{
			get
			{
				return new esQueryItem(this, "total_cobrar", esSystemType.Double);
			}
		}
		
		public esQueryItem FechaRegistro
		{
			get
			{
				return new esQueryItem(this, "fecha_registro", esSystemType.DateTime);
			}
		}
		
		public esQueryItem IdObra
		{
			get
			{
				return new esQueryItem(this, "id_obra", esSystemType.Int32);
			}
		}
		
		public esQueryItem IdDependiente
		{
			get
			{
				return new esQueryItem(this, "id_dependiente", esSystemType.Int32);
			}
		}
		
		public esQueryItem TipoCreaVencimiento
		{
			get
			{
				return new esQueryItem(this, "tipo_crea_vencimiento", esSystemType.Int32);
			}
		}
		
		public esQueryItem IdCeges
		{
			get
			{
				return new esQueryItem(this, "id_ceges", esSystemType.Int32);
			}
		}
		
		public esQueryItem EnviadoCeGes
		{
			get
			{
				return new esQueryItem(this, "Enviado_CeGes", esSystemType.Boolean);
			}
		}
		
		public esQueryItem FechaEnvioCeGes
		{
			get
			{
				return new esQueryItem(this, "Fecha_Envio_CeGes", esSystemType.DateTime);
			}
		}
		
		public esQueryItem InputarGastoObra
		{
			get
			{
				return new esQueryItem(this, "inputar_gasto_obra", esSystemType.Boolean);
			}
		}
		
		public esQueryItem FechaSistema
		{
			get
			{
				return new esQueryItem(this, "fecha_sistema", esSystemType.DateTime);
			}
		}
		
		public esQueryItem ApartadoFk
		{
			get
			{
				return new esQueryItem(this, "apartado_fk", esSystemType.Int32);
			}
		}
		
		public esQueryItem TipoOpera
		{
			get
			{
				return new esQueryItem(this, "Tipo_Opera", esSystemType.Int32);
			}
		}
		
		/// <summary>
		/// The property keeps the capitalisation of its column TIpo_Fac, so code must use the name
		/// TIpoFac as spelled.
		/// </summary>
		public esQueryItem TIpoFac
		{
			get
			{
				return new esQueryItem(this, "TIpo_Fac", esSystemType.Int32);
			}
		}
		
		public esQueryItem IdLiquidacion
		{
			get
			{
				return new esQueryItem(this, "Id_Liquidacion", esSystemType.Int32);
			}
		}
		
		public esQueryItem MultiDepart
		{
			get
			{
				return new esQueryItem(this, "Multi_Depart", esSystemType.Boolean);
			}
		}
		
		public esQueryItem ContratoFk
		{
			get
			{
				return new esQueryItem(this, "contrato_fk", esSystemType.Int32);
			}
		}
		
		#endregion
		
		/// <summary>
		/// The constructor is protected, so instances come only from subclasses such as
		/// LogErpFacturasProveedorQuery.
		/// </summary>
		protected esLogErpFacturasProveedorQuery()
		{

		}
	}



	/// <summary>
	/// Adds typed enumeration on top of the base collection, so foreach and LINQ over this type
	/// yield LogErpFacturasProveedor items.
	/// </summary>
	[Serializable]
	[XmlType("LogErpFacturasProveedorCollection")]
	public class LogErpFacturasProveedorCollection : esLogErpFacturasProveedorCollection, IEnumerable<LogErpFacturasProveedor>
	{
		public LogErpFacturasProveedorCollection()
		{

		}

		#region Conversion Operator
		/// <summary>
		/// Copies each element into a new List in enumeration order. Later changes to the list do
		/// not change the collection, but both hold the same entity objects. Passing a null
		/// collection throws when the foreach runs.
		/// </summary>
		public static implicit operator List<LogErpFacturasProveedor>(LogErpFacturasProveedorCollection coll)
		{
			List<LogErpFacturasProveedor> list = new List<LogErpFacturasProveedor>();
			
			foreach (LogErpFacturasProveedor rec in coll)
			{
				list.Add(rec);
			}
			
			return list;
		}
		#endregion
		
		#region Protected Members
		
		override protected IMetadata Meta
		{
			get
			{
				return LogErpFacturasProveedorMetadata.Meta();
			}
		}
		
		/// <summary>
		/// The collection's own cached query, separate from any entity's query. As in the entity,
		/// null means the next access rebuilds it.
		/// </summary>
		LogErpFacturasProveedorQuery query;
		
		
		/// <summary>
		/// Returns the cached query, creating it and running InitQuery on it the first time.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LogErpFacturasProveedorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
	
		/// <summary>
		/// Turns a DataRow into a typed entity through the DataRow constructor. CreateEntity below
		/// returns an empty entity instead.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new LogErpFacturasProveedor(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new LogErpFacturasProveedor();
		}
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Provides access to the query that is used to load this object.
		/// </summary>
		[BrowsableAttribute( false )]
		public LogErpFacturasProveedorQuery Query
		{
			get
			{
				if(this.query==null)
				{
					this.query = new LogErpFacturasProveedorQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the underlying query object.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads this collection with data using a query.
		/// </summary>
		/// <returns>Returns false is the query failed to load, otherwise true.</returns>
		public bool Load(LogErpFacturasProveedorQuery query)
		{
			// Replaces the cached query, so the Query property below returns the caller's
			// instance. That instance is then initialised and loaded, and the boolean result is
			// passed through.
			this.query = query;
			this.InitQuery(query);		
					
			return this.Query.Load();
		}
		
		#endregion
		
	
		#region IEnumerable<LogErpFacturasProveedor> Members
		
		IEnumerator<LogErpFacturasProveedor> IEnumerable<LogErpFacturasProveedor>.GetEnumerator()
		{
			// Casting to the non-generic IEnumerable reaches the base collection's enumerator
			// rather than calling this method again.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			// Each element is converted with as, so an element that is not a
			// LogErpFacturasProveedor is yielded as null rather than throwing.
			while (iterator.MoveNext())
				yield return iterator.Current as LogErpFacturasProveedor;
		}
		
		#endregion
		
		#region Array Like Operations
		/// <summary>
		/// Adds a new entity. No data is loading into the AddNew. The returned
		/// entity is ready for loading with data, via a Query object typically.
		/// </summary>
		/// <returns>An entity.</returns>
		public LogErpFacturasProveedor AddNew()
		{
			// The base result is converted with as, so a result of any other type comes back as
			// null instead of raising an exception.
			LogErpFacturasProveedor entity = base.AddNewEntity() as LogErpFacturasProveedor;
			return entity;
		}
		
		/// <summary>
		/// Finds a single entity in the collection. The difference between
		/// this and Query.Load() is that there is no database load. If the data
		/// is not found in the collection, null is returned.
		/// </summary>
		/// <returns>An entity.</returns>
		public LogErpFacturasProveedor FindByPrimaryKey(System.Int32 id)
		{
			// Searches only the rows already in memory, keyed by one Int32 value. The as
			// conversion gives null both when nothing matches and when the match has another type.
			return base.FindByPrimaryKey(id) as LogErpFacturasProveedor;
		}
		#endregion

	}
	
	
	
	/// <summary>
	/// The concrete query type that the entity and collection create. The joinAlias constructor
	/// stores the alias in es.JoinAlias, so this query can be referred to by that name when it
	/// takes part in a join.
	/// </summary>
	[Serializable]
	public class LogErpFacturasProveedorQuery : esLogErpFacturasProveedorQuery
	{
		public LogErpFacturasProveedorQuery()
		{

		}		
		
		public LogErpFacturasProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
}
