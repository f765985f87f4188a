/*
 * Maps the ERP_CONTROL_DEPARTAMENTAL table onto the EntitySpaces framework through four types: an
 * abstract query whose properties produce typed column references, a typed collection, a concrete
 * query, and a metadata class describing twenty columns plus the provider settings. The metadata
 * singleton is built once during type initialization through the static _esDefault field. That
 * field creates the instance, registers the esDefault map delegate and runs it so the provider map
 * is cached up front. The queries and the collection all return that singleton as their Meta. The
 * collection lazily creates one query, wires it with InitQuery and loads rows through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base of ErpControlDepartamentalQuery. Each property below builds a new esQueryItem
	/// from a ColumnNames constant and its system type, so conditions and selections name the
	/// database columns rather than the C# property names.
	/// </summary>
	[Serializable]
	abstract public class esErpControlDepartamentalQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared metadata singleton, so every query instance reads the same column
		/// definitions.
		/// </summary>
		override protected IMetadata Meta
		{
			get 
			{
				return ErpControlDepartamentalMetadata.Meta();
			}
		}	

		#region QueryItem Properties
		
		/// <summary>
		/// Int32 item for the primary key, which the metadata marks as auto-increment. Every
		/// property read returns a newly built item, not a cached one.
		/// </summary>
		public esQueryItem ControldepartamentalIdlinea
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalIdlinea, esSystemType.Int32); }
		} 
		
		public esQueryItem ControldepartamentalIddepartamento
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalIddepartamento, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// String item for an nvarchar column that the metadata limits to 50 characters.
		/// </summary>
		public esQueryItem ControldepartamentalCodigodepartamento
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalCodigodepartamento, esSystemType.String); }
		} 
		
		/// <summary>
		/// Its column string is controdepartamental_nombre, and it must stay identical to the key
		/// used in the esDefault type map. The metadata limits this column to 150 characters.
		/// </summary>
		public esQueryItem ControdepartamentalNombre
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControdepartamentalNombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// Decimal items from here on map to decimal columns with precision 18 and scale 2. The
		/// largest storable magnitude is therefore 9999999999999999.99.
		/// </summary>
		public esQueryItem ControldepartamentalRealizadoobra
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalRealizadoobra, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalGastoreal
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalGastoreal, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalGastoejecutado
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalGastoejecutado, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalDesviaciongasto
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDesviaciongasto, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalIngresos
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalIngresos, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalBeneficioreal
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalBeneficioreal, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalBeneficioejecutado
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalBeneficioejecutado, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalDesviacionbeneficio
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDesviacionbeneficio, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Int32 item. Like every column except the key, it is marked nullable in the metadata.
		/// </summary>
		public esQueryItem ControldepartamentalDepartamentopadre
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDepartamentopadre, esSystemType.Int32); }
		} 
		
		public esQueryItem ControldepartamentalGastoprevisto
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalGastoprevisto, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// This and the next two items use mixed-case column strings such as
		/// controldepartamental_CostesPresupuestados, and the esDefault type map keys repeat that
		/// exact casing.
		/// </summary>
		public esQueryItem ControldepartamentalCostesPresupuestados
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalCostesPresupuestados, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalIngresosPresupuestados
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalIngresosPresupuestados, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalPorcDiferenciaPresupuesto
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalPorcDiferenciaPresupuesto, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalDeviacioncostepresupuestoasignado
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDeviacioncostepresupuestoasignado, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalDesviacioncostepresupuestoejecutado
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDesviacioncostepresupuestoejecutado, esSystemType.Decimal); }
		} 
		
		public esQueryItem ControldepartamentalDesviacioningresopresupuestado
		{
			get { return new esQueryItem(this, ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDesviacioningresopresupuestado, esSystemType.Decimal); }
		} 
		
		#endregion
		
	}


	/// <summary>
	/// Typed collection of ErpControlDepartamental entities. It keeps one query in the query field,
	/// which GetDynamicQuery and Query both create lazily, and it exposes a generic enumerator over
	/// the base collection.
	/// </summary>
	[Serializable]
	[XmlType("ErpControlDepartamentalCollection")]
	public class ErpControlDepartamentalCollection : esErpControlDepartamentalCollection, IEnumerable<ErpControlDepartamental>
	{
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and Load. It is null until first use and
		/// again after QueryReset.
		/// </summary>
		private ErpControlDepartamentalQuery query;

		public ErpControlDepartamentalCollection()
		{

		}
		
		/// <summary>
		/// Copies the entities into a new List in enumeration order. Because the list is separate,
		/// adding to or removing from it does not change the collection. A null collection makes
		/// the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpControlDepartamental>(ErpControlDepartamentalCollection coll)
		{
			List<ErpControlDepartamental> list = new List<ErpControlDepartamental>();
			
			foreach (ErpControlDepartamental emp in coll)
				list.Add(emp);
				
			return list;
		}
		
			
		override protected IMetadata Meta
		{
			get 
			{
				return ErpControlDepartamentalMetadata.Meta();
			}
		}
		
			
		/// <summary>
		/// Framework hook for the dynamic query. It creates and initializes the query exactly as
		/// the Query property does, so both return the same cached instance.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{	
			if (this.query == null)
			{
				this.query = new ErpControlDepartamentalQuery();
				// InitQuery runs before the query is handed out, so the query is always wired to
				// this collection by the time any caller can use it.
				InitQuery(this.query);
			}
			
			return this.query;
		}
		

		
		/// <summary>
		/// Factory that builds a typed entity around the given DataRow.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpControlDepartamental(row);
		}
			
		override protected esEntity CreateEntity()
		{
			return new ErpControlDepartamental();
		}

		
		/// <summary>
		/// Browsable(false) hides this property from designers. The first access creates the query
		/// and passes it to InitQuery, and later accesses return the same instance until
		/// QueryReset. As a result, conditions added across several calls accumulate on one query.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpControlDepartamentalQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpControlDepartamentalQuery();
					InitQuery(this.query);
				}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next Query or GetDynamicQuery call builds a fresh one,
		/// discarding any conditions set earlier.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query, replacing any cached one, and initializes it for this
		/// collection. It then loads through the Query property, which returns that same non-null
		/// instance. The bool result is whatever the query's Load returns.
		/// </summary>
		public bool Load(ErpControlDepartamentalQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
			
		
		#region IEnumerable< ErpControlDepartamental> Members

		/// <summary>
		/// Adapts the non-generic enumerator of the base collection. The as cast yields null,
		/// instead of throwing, for any item that is not an ErpControlDepartamental.
		/// </summary>
		IEnumerator<ErpControlDepartamental> IEnumerable<ErpControlDepartamental>.GetEnumerator()
		{
			IEnumerable Enumerable = (IEnumerable) this;
            IEnumerator iterator = Enumerable.GetEnumerator();

			while (iterator.MoveNext()) 
				{
					yield return iterator.Current as ErpControlDepartamental;
				}
        }

		#endregion
		
		/// <summary>
		/// Asks the base to add a new entity and casts the result, so a different type from the
		/// base comes back as null.
		/// </summary>
		public ErpControlDepartamental AddNew()
		{
			ErpControlDepartamental entity = base.AddNewEntity() as ErpControlDepartamental;
			
			return entity;
		}
		
		/// <summary>
		/// Looks up an entity by the auto-increment key column. A null or differently typed result
		/// from the base comes back as null.
		/// </summary>
		public ErpControlDepartamental FindByPrimaryKey(int controldepartamentalIdlinea)
		{
			return base.FindByPrimaryKey(controldepartamentalIdlinea) as ErpControlDepartamental;
		}

		
	}



	/// <summary>
	/// Concrete query type. The joinAlias constructor stores the alias in es.JoinAlias so the table
	/// can be referenced under that alias in a join.
	/// </summary>
	[Serializable]
	public class ErpControlDepartamentalQuery : esErpControlDepartamentalQuery
	{
		public ErpControlDepartamentalQuery()
		{

		}		
		
		public ErpControlDepartamentalQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}


	/// <summary>
	/// Singleton metadata for the table. It holds the column definitions built in the constructor,
	/// the constant name lists, and a registry of provider-map delegates keyed by map name. The
	/// instance lives in meta and is only created inside RegisterDelegateesDefault.
	/// </summary>
	[Serializable]
	public class ErpControlDepartamentalMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(), assigned under a lock in RegisterDelegateesDefault.
		/// </summary>
		private static ErpControlDepartamentalMetadata meta;
		/// <summary>
		/// Delegates that build provider metadata, keyed by map name. Only esDefault is registered
		/// in this class.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Protected, so outside subclasses an instance is only created by
		/// RegisterDelegateesDefault. Each column gets its ColumnNames string, an ordinal, and its
		/// CLR and framework types. The ordinals run from 0 to 19 without gaps, in the same order
		/// as the ColumnNames constants.
		/// </summary>
		protected ErpControlDepartamentalMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
		
			// The only key column and the only column not marked nullable. IsAutoIncrement marks
			// its value as generated on insert rather than supplied by the entity.
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalIdlinea, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ControldepartamentalIdlinea";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 covers every digit of an Int32, whose maximum is 2147483647.
			c.NumericPrecision = 10;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalIddepartamento, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ControldepartamentalIddepartamento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalCodigodepartamento, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ControldepartamentalCodigodepartamento";
			// The 50-character limit matches the nvarchar column, and numeric precision is 0
			// because the column holds text.
			c.CharacterMaxLength = 50;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControdepartamentalNombre, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "ControdepartamentalNombre";
			c.CharacterMaxLength = 150;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			// Precision 18 with scale 2 means 18 digits in total, 2 of them after the point. For
			// example, 1234.56 fits, but a value such as 1.005 carries one more decimal place than
			// the column keeps.
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalRealizadoobra, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalRealizadoobra";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalGastoreal, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalGastoreal";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalGastoejecutado, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalGastoejecutado";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDesviaciongasto, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalDesviaciongasto";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalIngresos, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalIngresos";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalBeneficioreal, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalBeneficioreal";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalBeneficioejecutado, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalBeneficioejecutado";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDesviacionbeneficio, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalDesviacionbeneficio";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDepartamentopadre, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ControldepartamentalDepartamentopadre";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalGastoprevisto, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalGastoprevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalCostesPresupuestados, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalCostesPresupuestados";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalIngresosPresupuestados, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalIngresosPresupuestados";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalPorcDiferenciaPresupuesto, 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalPorcDiferenciaPresupuesto";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDeviacioncostepresupuestoasignado, 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalDeviacioncostepresupuestoasignado";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDesviacioncostepresupuestoejecutado, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalDesviacioncostepresupuestoejecutado";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			c = new esColumnMetadata(ErpControlDepartamentalMetadata.ColumnNames.ControldepartamentalDesviacioningresopresupuestado, 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ControldepartamentalDesviacioningresopresupuestado";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		
			
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton. Type initialization runs the _esDefault initializer before meta
		/// is read, so callers receive the built instance.
		/// </summary>
		static public ErpControlDepartamentalMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Exposes the base _dataID through the IMetadata interface.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Constant false. This class registers no map besides esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}		
		
		/// <summary>
		/// The column collection filled by the constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names. These strings are the keys shared by the query items, the column
		/// metadata and the esDefault type map, so changing a value here means changing the
		/// matching type map key as well.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ControldepartamentalIdlinea = "controldepartamental_idlinea";
			 public const string ControldepartamentalIddepartamento = "controldepartamental_iddepartamento";
			 public const string ControldepartamentalCodigodepartamento = "controldepartamental_codigodepartamento";
			 public const string ControdepartamentalNombre = "controdepartamental_nombre";
			 public const string ControldepartamentalRealizadoobra = "controldepartamental_realizadoobra";
			 public const string ControldepartamentalGastoreal = "controldepartamental_gastoreal";
			 public const string ControldepartamentalGastoejecutado = "controldepartamental_gastoejecutado";
			 public const string ControldepartamentalDesviaciongasto = "controldepartamental_desviaciongasto";
			 public const string ControldepartamentalIngresos = "controldepartamental_ingresos";
			 public const string ControldepartamentalBeneficioreal = "controldepartamental_beneficioreal";
			 public const string ControldepartamentalBeneficioejecutado = "controldepartamental_beneficioejecutado";
			 public const string ControldepartamentalDesviacionbeneficio = "controldepartamental_desviacionbeneficio";
			 public const string ControldepartamentalDepartamentopadre = "controldepartamental_departamentopadre";
			 public const string ControldepartamentalGastoprevisto = "controldepartamental_gastoprevisto";
			 public const string ControldepartamentalCostesPresupuestados = "controldepartamental_CostesPresupuestados";
			 public const string ControldepartamentalIngresosPresupuestados = "controldepartamental_IngresosPresupuestados";
			 public const string ControldepartamentalPorcDiferenciaPresupuesto = "controldepartamental_PorcDiferenciaPresupuesto";
			 public const string ControldepartamentalDeviacioncostepresupuestoasignado = "controldepartamental_deviacioncostepresupuestoasignado";
			 public const string ControldepartamentalDesviacioncostepresupuestoejecutado = "controldepartamental_desviacioncostepresupuestoejecutado";
			 public const string ControldepartamentalDesviacioningresopresupuestado = "controldepartamental_desviacioningresopresupuestado";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// C# property names assigned to each column's PropertyName. They differ from ColumnNames
		/// by dropping underscores and capitalizing words, so controldepartamental_idlinea becomes
		/// ControldepartamentalIdlinea.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ControldepartamentalIdlinea = "ControldepartamentalIdlinea";
			 public const string ControldepartamentalIddepartamento = "ControldepartamentalIddepartamento";
			 public const string ControldepartamentalCodigodepartamento = "ControldepartamentalCodigodepartamento";
			 public const string ControdepartamentalNombre = "ControdepartamentalNombre";
			 public const string ControldepartamentalRealizadoobra = "ControldepartamentalRealizadoobra";
			 public const string ControldepartamentalGastoreal = "ControldepartamentalGastoreal";
			 public const string ControldepartamentalGastoejecutado = "ControldepartamentalGastoejecutado";
			 public const string ControldepartamentalDesviaciongasto = "ControldepartamentalDesviaciongasto";
			 public const string ControldepartamentalIngresos = "ControldepartamentalIngresos";
			 public const string ControldepartamentalBeneficioreal = "ControldepartamentalBeneficioreal";
			 public const string ControldepartamentalBeneficioejecutado = "ControldepartamentalBeneficioejecutado";
			 public const string ControldepartamentalDesviacionbeneficio = "ControldepartamentalDesviacionbeneficio";
			 public const string ControldepartamentalDepartamentopadre = "ControldepartamentalDepartamentopadre";
			 public const string ControldepartamentalGastoprevisto = "ControldepartamentalGastoprevisto";
			 public const string ControldepartamentalCostesPresupuestados = "ControldepartamentalCostesPresupuestados";
			 public const string ControldepartamentalIngresosPresupuestados = "ControldepartamentalIngresosPresupuestados";
			 public const string ControldepartamentalPorcDiferenciaPresupuesto = "ControldepartamentalPorcDiferenciaPresupuesto";
			 public const string ControldepartamentalDeviacioncostepresupuestoasignado = "ControldepartamentalDeviacioncostepresupuestoasignado";
			 public const string ControldepartamentalDesviacioncostepresupuestoejecutado = "ControldepartamentalDesviacioncostepresupuestoejecutado";
			 public const string ControldepartamentalDesviacioningresopresupuestado = "ControldepartamentalDesviacioningresopresupuestado";
		}
		#endregion
		
		#region Properties Internal
		/// <summary>
		/// Looks up the delegate registered for mapName and runs it. An unregistered mapName makes
		/// the dictionary indexer throw KeyNotFoundException, and the null branch is reached only
		/// if a null delegate was stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
		    MapToMeta mapDelegate = mapDelegates[mapName];

            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
		}
		#endregion

        /// <summary>
        /// Called from the static initializer of _esDefault. Under a lock on the type, it creates
        /// the dictionary and the singleton if either is absent. It then registers meta.esDefault
        /// under the esDefault key and calls it once so the provider map is built up front. A
        /// second call would make Dictionary.Add throw on the duplicate key. The returned 0 exists
        /// only so the method can initialize an int field.
        /// </summary>
        private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpControlDepartamentalMetadata))
			{                
                if(ErpControlDepartamentalMetadata.mapDelegates == null)
                {
                    ErpControlDepartamentalMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpControlDepartamentalMetadata.meta == null)
                {
                    ErpControlDepartamentalMetadata.meta = new ErpControlDepartamentalMetadata();
                }
                
                // The delegate is bound to the singleton instance, so every later call fills and
                // reads that instance's _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapDelegate);                
				mapDelegate("esDefault");
			}

			return 0;
		}		
		
		#region esDefault
		
        /// <summary>
        /// Builds the provider map on the first request, caches it in _providerMetadataMaps under
        /// esDefault, and returns the cached map on later calls. Inside this method the local
        /// variable meta shadows the static singleton field.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
		{
		    if(!_providerMetadataMaps.ContainsKey(mapName))
		    {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			    

            	// Each type map pairs a ColumnNames string with a database type and a CLR type
            	// name. The keys repeat the column strings exactly, including the mixed-case ones.
            	meta.AddTypeMap("controldepartamental_idlinea", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("controldepartamental_iddepartamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("controldepartamental_codigodepartamento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("controdepartamental_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("controldepartamental_realizadoobra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_gastoreal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_gastoejecutado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_desviaciongasto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_ingresos", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_beneficioreal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_beneficioejecutado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_desviacionbeneficio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_departamentopadre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("controldepartamental_gastoprevisto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_CostesPresupuestados", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_IngresosPresupuestados", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_PorcDiferenciaPresupuesto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_deviacioncostepresupuestoasignado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_desviacioncostepresupuestoejecutado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("controldepartamental_desviacioningresopresupuestado", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination both name ERP_CONTROL_DEPARTAMENTAL, so the same table is
				// read from and written to.
				meta.Source = "ERP_CONTROL_DEPARTAMENTAL";
				meta.Destination = "ERP_CONTROL_DEPARTAMENTAL";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				// Each follows the pattern proc_, then the table name, then the operation.
				meta.spInsert = "proc_ERP_CONTROL_DEPARTAMENTALInsert";				
				meta.spUpdate = "proc_ERP_CONTROL_DEPARTAMENTALUpdate";		
				meta.spDelete = "proc_ERP_CONTROL_DEPARTAMENTALDelete";
				meta.spLoadAll = "proc_ERP_CONTROL_DEPARTAMENTALLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONTROL_DEPARTAMENTALLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static initializer that triggers registration. Because meta and mapDelegates have no
		/// initializers, both are still null when this runs, and RegisterDelegateesDefault creates
		/// them.
		/// </summary>
		static private int _esDefault = ErpControlDepartamentalMetadata.RegisterDelegateesDefault();
	}
}
