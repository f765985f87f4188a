/*
 * Data-access types for the ERP_TMP_PLANNING_ECONOMICO table, built on EntitySpaces. The abstract
 * query turns each of the table's 30 columns into a typed query item, and the concrete query adds
 * a join-alias constructor. The collection lazily creates and keeps one query, lets the caller add
 * conditions to it, and loads the matching rows as ErpTmpPlanningEconomico entities. The query and
 * the collection both get their column layout from one shared ErpTmpPlanningEconomicoMetadata
 * instance. That instance, its column-type map, the table name and the stored procedure names are
 * all built once when the metadata type is initialized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base for queries on this table; each property below returns a column reference that callers
	/// combine into where, order-by or select clauses.
	/// </summary>
	[Serializable]
	public abstract class esErpTmpPlanningEconomicoQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		#region Properties
			
		/// <summary>
		/// Points every query at the shared metadata instance, so column names and types used here
		/// stay consistent with the metadata constructor.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpTmpPlanningEconomicoMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each getter returns a new esQueryItem bound to this query, carrying the database column
		/// name and its esSystemType; the name string must match ColumnNames and the metadata
		/// constructor exactly.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Id
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "id", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdUsuario
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "id_usuario", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Cliente
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "cliente", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NombreCliente
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "nombre_cliente", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdObra
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "id_obra", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodObra
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "cod_obra", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NombreObra
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "nombre_obra", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaObra
		{
			get
			{
				// Column names are used with their database casing as they stand (for example
				// "Fecha_obra" next to "id_obra"), so copy them exactly when adding or changing
				// items.
				return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_obra", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaPrevistaObra
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_Prevista_Obra", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdPresupuesto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "id_presupuesto", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Presupuesto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "presupuesto", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaPresupesto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_Presupesto", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaValidezPre
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_Validez_Pre", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaAceptaPre
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_Acepta_Pre", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaPrevFinPre
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_Prev_Fin_Pre", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdAlbaran
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "id_albaran", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Albaran
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "albaran", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdFactura
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "id_factura", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Factura
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "factura", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MesSiguiete
		{
			get
			{
				// Decimal items here and below match columns declared with precision 18 and scale
				// 6 in the metadata.
				return new EntitySpaces.Interfaces.esQueryItem(this, "mes_siguiete", EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Seguro
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "seguro", EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Aceptado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "aceptado", EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Probable
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "probable", EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NoProbable
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "no_probable", EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdParte
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "id_parte", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaPrevistaParte
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "fecha_prevista_parte", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Periodo
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "periodo", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Ejercicio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "ejercicio", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaGenera
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "fecha_genera", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem EstadoColor
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "estado_color", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		#endregion
		
		/// <summary>
		/// Protected, so only derived queries such as ErpTmpPlanningEconomicoQuery can be created.
		/// </summary>
		protected esErpTmpPlanningEconomicoQuery()
		{
		}
	}
	
	
	/// <summary>
	/// Strongly typed collection of ErpTmpPlanningEconomico entities; it adds the generic
	/// IEnumerable on top of the non-generic enumeration it inherits.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpTmpPlanningEconomicoCollection")]
	public class ErpTmpPlanningEconomicoCollection : esErpTmpPlanningEconomicoCollection, IEnumerable<ErpTmpPlanningEconomico>
	{
		/// <summary>
		/// Copies the collection's entity references into a new List in enumeration order; an empty
		/// collection gives an empty list, and later changes to either one do not show in the
		/// other.
		/// </summary>
		public static implicit operator List<ErpTmpPlanningEconomico>(ErpTmpPlanningEconomicoCollection coll)
		{
			List<ErpTmpPlanningEconomico> list = new List<ErpTmpPlanningEconomico>();
			
			// The cast selects the generic GetEnumerator defined below, so each item comes out
			// already typed as ErpTmpPlanningEconomico.
			foreach (ErpTmpPlanningEconomico emp in (IEnumerable<ErpTmpPlanningEconomico>)coll)
				list.Add(emp);
				
			return list;
		}
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpTmpPlanningEconomicoMetadata.Meta();
			}
		}

		/// <summary>
		/// Builds the query only on first use and runs InitQuery on it, then returns the same
		/// instance on later calls; Query below follows the same lazy pattern.
		/// </summary>
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpPlanningEconomicoQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}

		/// <summary>
		/// Wraps a loaded DataRow in an entity; the base collection calls this for each row it
		/// loads.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTmpPlanningEconomico(row);
		}

		/// <summary>
		/// Factory for an empty entity, used when the base collection needs a new row object, for
		/// example through AddNewEntity.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpTmpPlanningEconomico();
		}
		
		#region Query Logic
		
		/// <summary>
		/// Hidden from designers; reading this property creates the stored query if needed, so
		/// conditions set through it build up on one object until QueryReset or Load replaces it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpTmpPlanningEconomicoQuery Query
		{
			get
			{
				
				if (this.query == null)
				{
					this.query = new ErpTmpPlanningEconomicoQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the stored query; the next access to Query or GetDynamicQuery builds a fresh one,
		/// so conditions set on the old object are not carried over.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Runs a query built elsewhere by storing it as this collection's query first, so the rows
		/// it loads go into this collection.
		/// </summary>
		public bool Load(ErpTmpPlanningEconomicoQuery query)
		{
			// The assignment must come before InitQuery and Load: Query returns the stored field,
			// so it then loads the caller's query instead of building a new one.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Adds a new row through the base collection and returns it typed; the as-cast gives null
		/// if the base returns some other type.
		/// </summary>
		public ErpTmpPlanningEconomico AddNew()
		{
			ErpTmpPlanningEconomico entity = base.AddNewEntity() as ErpTmpPlanningEconomico;
			
			return entity;
		}
		
		/// <summary>
		/// Looks up an already loaded entity by its int id through the base collection; the as-cast
		/// gives null when nothing is returned or the type differs.
		/// </summary>
		public ErpTmpPlanningEconomico FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpTmpPlanningEconomico;
		}
				
		#region IEnumerable<ErpTmpPlanningEconomico> Members

		/// <summary>
		/// Adapts the non-generic enumerator to the generic interface by casting each item with as,
		/// so an item of another type comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpTmpPlanningEconomico> IEnumerable<ErpTmpPlanningEconomico>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;

			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTmpPlanningEconomico;
			}
		}

		#endregion
		
		/// <summary>
		/// Backing field for the lazily created query shared by Query, GetDynamicQuery and Load;
		/// null means the next access builds a new one.
		/// </summary>
		private ErpTmpPlanningEconomicoQuery query;
	}
	
	/// <summary>
	/// Concrete query that callers create directly, for example to pass to the collection's Load.
	/// </summary>
	[Serializable]
	public class ErpTmpPlanningEconomicoQuery : esErpTmpPlanningEconomicoQuery
	{
		public ErpTmpPlanningEconomicoQuery()
		{

		}		
		
		/// <summary>
		/// Stores joinAlias through es.JoinAlias, for queries where an alias is needed to tell this
		/// table apart in a join.
		/// </summary>
		public ErpTmpPlanningEconomicoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
			
	}
	
	/// <summary>
	/// Describes the table's columns and its provider mapping; all code uses the single instance
	/// returned by Meta(), created during static initialization.
	/// </summary>
	[Serializable]
	public class ErpTmpPlanningEconomicoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected constructor: the instance is created only by RegisterDelegateesDefault, which
		/// keeps a single shared metadata object.
		/// </summary>
		protected ErpTmpPlanningEconomicoMetadata()
		{
			// Generate the metadata for the database 

			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			// One esColumnMetadata per column, added in ordinal order 0 to 29; each gets its
			// database name, CLR type, and the PropertyName linking it to the entity property.
			EntitySpaces.Interfaces.esColumnMetadata c;

			// Column id
			c = new EntitySpaces.Interfaces.esColumnMetadata("id", 0, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Id;
			// id is the only primary-key column, which is why FindByPrimaryKey takes a single int.
			c.IsInPrimaryKey = true;
			// Auto-increment marks id as generated by the database, so an inserted row gets its id
			// from the insert rather than from the caller.
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);

			// Column id_usuario
			c = new EntitySpaces.Interfaces.esColumnMetadata("id_usuario", 1, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.IdUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column cliente
			c = new EntitySpaces.Interfaces.esColumnMetadata("cliente", 2, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Cliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column nombre_cliente
			c = new EntitySpaces.Interfaces.esColumnMetadata("nombre_cliente", 3, typeof(System.String), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.NombreCliente;
			// Text limits differ by column: nombre_cliente 250, nombre_obra 150, and presupuesto,
			// albaran and factura 500 characters.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column id_obra
			c = new EntitySpaces.Interfaces.esColumnMetadata("id_obra", 4, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.IdObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column cod_obra
			c = new EntitySpaces.Interfaces.esColumnMetadata("cod_obra", 5, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.CodObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column nombre_obra
			c = new EntitySpaces.Interfaces.esColumnMetadata("nombre_obra", 6, typeof(System.String), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.NombreObra;
			// Strings take NumericPrecision 0, and so do dates; only int columns (10) and decimals
			// (18) set a precision.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column Fecha_obra
			c = new EntitySpaces.Interfaces.esColumnMetadata("Fecha_obra", 7, typeof(System.DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.FechaObra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column Fecha_Prevista_Obra
			c = new EntitySpaces.Interfaces.esColumnMetadata("Fecha_Prevista_Obra", 8, typeof(System.DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.FechaPrevistaObra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column id_presupuesto
			c = new EntitySpaces.Interfaces.esColumnMetadata("id_presupuesto", 9, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.IdPresupuesto;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column presupuesto
			c = new EntitySpaces.Interfaces.esColumnMetadata("presupuesto", 10, typeof(System.String), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Presupuesto;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column Fecha_Presupesto
			c = new EntitySpaces.Interfaces.esColumnMetadata("Fecha_Presupesto", 11, typeof(System.DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.FechaPresupesto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column Fecha_Validez_Pre
			c = new EntitySpaces.Interfaces.esColumnMetadata("Fecha_Validez_Pre", 12, typeof(System.DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.FechaValidezPre;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column Fecha_Acepta_Pre
			c = new EntitySpaces.Interfaces.esColumnMetadata("Fecha_Acepta_Pre", 13, typeof(System.DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.FechaAceptaPre;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column Fecha_Prev_Fin_Pre
			c = new EntitySpaces.Interfaces.esColumnMetadata("Fecha_Prev_Fin_Pre", 14, typeof(System.DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.FechaPrevFinPre;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column id_albaran
			c = new EntitySpaces.Interfaces.esColumnMetadata("id_albaran", 15, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.IdAlbaran;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column albaran
			c = new EntitySpaces.Interfaces.esColumnMetadata("albaran", 16, typeof(System.String), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Albaran;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column id_factura
			c = new EntitySpaces.Interfaces.esColumnMetadata("id_factura", 17, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.IdFactura;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column factura
			c = new EntitySpaces.Interfaces.esColumnMetadata("factura", 18, typeof(System.String), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Factura;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column mes_siguiete
			c = new EntitySpaces.Interfaces.esColumnMetadata("mes_siguiete", 19, typeof(System.Decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.MesSiguiete;
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so the largest
			// value is 999999999999.999999; the other decimal columns below use the same limits.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column seguro
			c = new EntitySpaces.Interfaces.esColumnMetadata("seguro", 20, typeof(System.Decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Seguro;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column aceptado
			c = new EntitySpaces.Interfaces.esColumnMetadata("aceptado", 21, typeof(System.Decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Aceptado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column probable
			c = new EntitySpaces.Interfaces.esColumnMetadata("probable", 22, typeof(System.Decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Probable;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column no_probable
			c = new EntitySpaces.Interfaces.esColumnMetadata("no_probable", 23, typeof(System.Decimal), EntitySpaces.Interfaces.esSystemType.Decimal);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.NoProbable;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column id_parte
			c = new EntitySpaces.Interfaces.esColumnMetadata("id_parte", 24, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.IdParte;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column fecha_prevista_parte
			c = new EntitySpaces.Interfaces.esColumnMetadata("fecha_prevista_parte", 25, typeof(System.DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.FechaPrevistaParte;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column periodo
			c = new EntitySpaces.Interfaces.esColumnMetadata("periodo", 26, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Periodo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column ejercicio
			c = new EntitySpaces.Interfaces.esColumnMetadata("ejercicio", 27, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column fecha_genera
			c = new EntitySpaces.Interfaces.esColumnMetadata("fecha_genera", 28, typeof(System.DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.FechaGenera;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column estado_color
			c = new EntitySpaces.Interfaces.esColumnMetadata("estado_color", 29, typeof(System.Int32), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = ErpTmpPlanningEconomicoMetadata.PropertyNames.EstadoColor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by the static initializer; the runtime finishes static
		/// initialization before any static member is used, so callers never see it null.
		/// </summary>
		static public ErpTmpPlanningEconomicoMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Exposes the base class's data identifier unchanged.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false, so only the single "esDefault" provider map registered below is used.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The column list filled in by the constructor, shared by every query and collection that
		/// uses Meta().
		/// </summary>
		public EntitySpaces.Interfaces.esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames

		/// <summary>
		/// Database column names as constants, matching the strings used in the query items and in
		/// the constructor.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string IdUsuario = "id_usuario";
			public const string Cliente = "cliente";
			public const string NombreCliente = "nombre_cliente";
			public const string IdObra = "id_obra";
			public const string CodObra = "cod_obra";
			public const string NombreObra = "nombre_obra";
			public const string FechaObra = "Fecha_obra";
			public const string FechaPrevistaObra = "Fecha_Prevista_Obra";
			public const string IdPresupuesto = "id_presupuesto";
			public const string Presupuesto = "presupuesto";
			public const string FechaPresupesto = "Fecha_Presupesto";
			public const string FechaValidezPre = "Fecha_Validez_Pre";
			public const string FechaAceptaPre = "Fecha_Acepta_Pre";
			public const string FechaPrevFinPre = "Fecha_Prev_Fin_Pre";
			public const string IdAlbaran = "id_albaran";
			public const string Albaran = "albaran";
			public const string IdFactura = "id_factura";
			public const string Factura = "factura";
			public const string MesSiguiete = "mes_siguiete";
			public const string Seguro = "seguro";
			public const string Aceptado = "aceptado";
			public const string Probable = "probable";
			public const string NoProbable = "no_probable";
			public const string IdParte = "id_parte";
			public const string FechaPrevistaParte = "fecha_prevista_parte";
			public const string Periodo = "periodo";
			public const string Ejercicio = "ejercicio";
			public const string FechaGenera = "fecha_genera";
			public const string EstadoColor = "estado_color";
		}
		#endregion	
	
		#region Properties
	
			/// <summary>
			/// Returns the provider metadata for a registered map name by calling its delegate,
			/// which builds and caches the map on first use.
			/// </summary>
			public esProviderSpecificMetadata GetProviderMetadata(string mapName)
			{
				// The Dictionary indexer throws KeyNotFoundException for a name that was never
				// registered; "esDefault" is the only name registered here.
				MapToMeta mapMethod = mapDelegates[mapName];

				// The null branch applies only when a registered name maps to a null delegate.
				if (mapMethod != null)
					return mapMethod(mapName);
				else
					return null;
			}
				
		#endregion
		
		#region PropertyNames

		/// <summary>
		/// Entity property names as constants; the constructor links them to the database column
		/// names in ColumnNames through PropertyName.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdUsuario = "IdUsuario";
			public const string Cliente = "Cliente";
			public const string NombreCliente = "NombreCliente";
			public const string IdObra = "IdObra";
			public const string CodObra = "CodObra";
			public const string NombreObra = "NombreObra";
			public const string FechaObra = "FechaObra";
			public const string FechaPrevistaObra = "FechaPrevistaObra";
			public const string IdPresupuesto = "IdPresupuesto";
			public const string Presupuesto = "Presupuesto";
			public const string FechaPresupesto = "FechaPresupesto";
			public const string FechaValidezPre = "FechaValidezPre";
			public const string FechaAceptaPre = "FechaAceptaPre";
			public const string FechaPrevFinPre = "FechaPrevFinPre";
			public const string IdAlbaran = "IdAlbaran";
			public const string Albaran = "Albaran";
			public const string IdFactura = "IdFactura";
			public const string Factura = "Factura";
			public const string MesSiguiete = "MesSiguiete";
			public const string Seguro = "Seguro";
			public const string Aceptado = "Aceptado";
			public const string Probable = "Probable";
			public const string NoProbable = "NoProbable";
			public const string IdParte = "IdParte";
			public const string FechaPrevistaParte = "FechaPrevistaParte";
			public const string Periodo = "Periodo";
			public const string Ejercicio = "Ejercicio";
			public const string FechaGenera = "FechaGenera";
			public const string EstadoColor = "EstadoColor";
		}
		#endregion
		
		/// <summary>
		/// Runs once through the _esDefault field initializer: it creates the delegate table and
		/// the shared metadata instance, registers "esDefault", and builds its map right away.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			Type t = typeof(ErpTmpPlanningEconomicoMetadata);
		    
			// The lock on the Type object makes threads entering this method run the checks and
			// the registration one at a time.
			lock (t)
			{
				// The null checks create each static only once; the Add below still requires that
				// "esDefault" is not registered yet, since Dictionary.Add throws on a duplicate
				// key.
				if (ErpTmpPlanningEconomicoMetadata.mapDelegates == null)
				{
					ErpTmpPlanningEconomicoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// The constructor runs here, so the column list exists before the provider map is
				// built.
				if (ErpTmpPlanningEconomicoMetadata.meta == null)
				{
					ErpTmpPlanningEconomicoMetadata.meta = new ErpTmpPlanningEconomicoMetadata();
				}
				
				// The delegate is bound to the shared instance, so the map it builds is cached in
				// that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate once at registration builds and caches the default map
				// immediately instead of on first use.
				mapDelegate("esDefault");
			}
			// The return value is only there to initialize the _esDefault field.
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on first call and caches it under "esDefault"; later calls
		/// return the cached map. The check uses mapName and the store uses "esDefault", which
		/// agree because "esDefault" is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Keeps later calls from rebuilding and replacing the cached map.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Maps each column to its database type name and CLR type; nvarchar for strings,
				// datetime for dates, int and decimal for numbers, one entry for each of the 30
				// columns.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_obra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_obra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_Prevista_Obra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_presupuesto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Presupesto", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_Validez_Pre", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_Acepta_Pre", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_Prev_Fin_Pre", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_albaran", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaran", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_factura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("factura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("mes_siguiete", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("seguro", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("aceptado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("probable", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("no_probable", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("id_parte", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_prevista_parte", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("periodo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_genera", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("estado_color", new esTypeMap("int", "System.Int32"));			
				
				// Source and Destination both name the same table, so rows are read from and
				// written to ERP_TMP_PLANNING_ECONOMICO.
				meta.Source = "ERP_TMP_PLANNING_ECONOMICO";
				meta.Destination = "ERP_TMP_PLANNING_ECONOMICO";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key;
				// they must exist in the database under these exact names.
				meta.spInsert = "proc_ERP_TMP_PLANNING_ECONOMICOInsert";				
				meta.spUpdate = "proc_ERP_TMP_PLANNING_ECONOMICOUpdate";		
				meta.spDelete = "proc_ERP_TMP_PLANNING_ECONOMICODelete";
				meta.spLoadAll = "proc_ERP_TMP_PLANNING_ECONOMICOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TMP_PLANNING_ECONOMICOLoadByPrimaryKey";
				
				// Stored under the fixed key that the return below reads back.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map, whether it was built just now or on an earlier call.
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// A static field initializer whose only job is to trigger registration when the type is
		/// first used; it runs in textual order, and the two fields below have no initializers, so
		/// it does not reset them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Shared metadata instance, set only by RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		static private ErpTmpPlanningEconomicoMetadata meta;
		/// <summary>
		/// Map-name to builder-delegate table, protected so derived metadata classes can read or
		/// extend it; it holds only "esDefault" here.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

	}
}
