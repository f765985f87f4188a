/*
 * Typed EntitySpaces access to a monthly statistics record, made of three parts: a single-row
 * entity, a query class that exposes each column as an item for filtering, and a typed collection.
 * The entity and the collection each keep a lazily built query in a private field. GetDynamicQuery
 * and the Query property both return that field, so filters set through Query are the ones a later
 * load runs. QueryReset discards the field, and Load(query) replaces it with the caller's query.
 * Each query goes through the owner's InitQuery before use, and all three types take column
 * metadata from the same ErpEstadisticasDepartamentalesMesesMetadata.Meta() call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadisticasDepartamentalesMeses : esErpEstadisticasDepartamentalesMeses
	{
		#region Custom Properties

		/// <summary>
		/// Returns an empty list, so this entity adds no hierarchical properties of its own.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		#endregion
		
		/// <summary>
		/// The three save-key hooks have empty bodies, so this class copies no key values before or
		/// after a save.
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
				
		protected override IMetadata Meta
		{
			get { return ErpEstadisticasDepartamentalesMesesMetadata.Meta(); }
		}

		#region Query Logic
		/// <summary>
		/// Shares the query field with the Query property, so the base class's dynamic
		/// LoadByPrimaryKey path filters and loads through the same object a caller may already
		/// have filtered.
		/// </summary>
		protected override esErpEstadisticasDepartamentalesMesesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEstadisticasDepartamentalesMesesQuery();
				base.InitQuery(this.query);
			}
			
			return this.query;
		}

		public ErpEstadisticasDepartamentalesMeses() : base()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; CreateEntityForCollection uses this constructor to build one
		/// entity for each loaded row.
		/// </summary>
		public ErpEstadisticasDepartamentalesMeses(DataRow row) : base(row)
		{
		}

		[BrowsableAttribute( false )]
		public ErpEstadisticasDepartamentalesMesesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadisticasDepartamentalesMesesQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query, and earlier filters go with it; the next Query or
		/// GetDynamicQuery access builds and initializes a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Makes the caller's query the cached one and passes it to InitQuery so that its result
		/// table fills this entity, then runs it; because the field is now set, Query returns that
		/// same object.
		/// </summary>
		public bool Load(ErpEstadisticasDepartamentalesMesesQuery query)
		{
            this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpEstadisticasDepartamentalesMesesQuery query;
		#endregion
		
	}



	/// <summary>
	/// Each property builds a new esQueryItem that names a database column and its type, for use in
	/// conditions such as query.Where(query.Id == id); for example, Mes maps to the string column
	/// "mes".
	/// </summary>
	[Serializable]
	abstract public class esErpEstadisticasDepartamentalesMesesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpEstadisticasDepartamentalesMesesMetadata.Meta(); }
		}

		#region QueryItem Properties

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem Mes
		{
			get { return new esQueryItem(this, "mes", esSystemType.String); }
		} 
		
		public esQueryItem ValorIngresoActual
		{
			get { return new esQueryItem(this, "valor_ingreso_actual", esSystemType.Decimal); }
		} 
		
		public esQueryItem ValorCostoActual
		{
			get { return new esQueryItem(this, "valor_costo_actual", esSystemType.Decimal); }
		} 
		
		public esQueryItem ValorBeneficioActual
		{
			get { return new esQueryItem(this, "valor_beneficio_actual", esSystemType.Decimal); }
		} 
		
		public esQueryItem ValorIngreso1anterior
		{
			get { return new esQueryItem(this, "valor_ingreso_1anterior", esSystemType.Decimal); }
		} 
		
		public esQueryItem ValorCosto1anterior
		{
			get { return new esQueryItem(this, "valor_costo_1anterior", esSystemType.Decimal); }
		} 
		
		public esQueryItem ValorBeneficio1anterior
		{
			get { return new esQueryItem(this, "valor_beneficio_1anterior", esSystemType.Decimal); }
		} 
		
		public esQueryItem ValorIngreso2anterior
		{
			get { return new esQueryItem(this, "valor_ingreso_2anterior", esSystemType.Decimal); }
		} 
		
		public esQueryItem ValorCosto2anterior
		{
			get { return new esQueryItem(this, "valor_costo_2anterior", esSystemType.Decimal); }
		} 
		
		public esQueryItem ValorBeneficio2anterior
		{
			get { return new esQueryItem(this, "valor_beneficio_2anterior", esSystemType.Decimal); }
		} 
		
		public esQueryItem FechaCalculo
		{
			get { return new esQueryItem(this, "fecha_calculo", esSystemType.DateTime); }
		} 
		
		public esQueryItem IdUser
		{
			get { return new esQueryItem(this, "id_user", esSystemType.Int32); }
		} 
		
		#endregion
		
	}
	

	[Serializable]
	[XmlType("ErpEstadisticasDepartamentalesMesesCollection")]
	public class ErpEstadisticasDepartamentalesMesesCollection : esErpEstadisticasDepartamentalesMesesCollection, IEnumerable<ErpEstadisticasDepartamentalesMeses>
	{
		#region Conversion Operator
		/// <summary>
		/// Copies the items through the typed enumerator into a new List, so the list is a separate
		/// snapshot that later changes to the collection do not reach.
		/// </summary>
		public static implicit operator List<ErpEstadisticasDepartamentalesMeses>(ErpEstadisticasDepartamentalesMesesCollection coll)
		{
			List<ErpEstadisticasDepartamentalesMeses> list = new List<ErpEstadisticasDepartamentalesMeses>();
			
			foreach (ErpEstadisticasDepartamentalesMeses emp in (IEnumerable<ErpEstadisticasDepartamentalesMeses>)coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
		
		#region Query Logic
		/// <summary>
		/// Lazily creates and initializes the query that the collection loads through, the same
		/// field that Query returns.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEstadisticasDepartamentalesMesesQuery();
				base.InitQuery(this.query);
			}
			
			return this.query;
		}

		protected override IMetadata Meta
		{
			get { return ErpEstadisticasDepartamentalesMesesMetadata.Meta(); }
		}
		
		public ErpEstadisticasDepartamentalesMesesCollection() : base()
		{
		}

		[BrowsableAttribute( false )]
		public ErpEstadisticasDepartamentalesMesesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadisticasDepartamentalesMesesQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Works as the entity's Load does: the given query becomes the cached one, is initialized,
		/// and is then loaded into this collection.
		/// </summary>
		public bool Load(ErpEstadisticasDepartamentalesMesesQuery query)
		{
            this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		/// <summary>
		/// Factory that the collection uses to turn each loaded DataRow into a typed entity;
		/// CreateEntity below supplies blank entities.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEstadisticasDepartamentalesMeses(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpEstadisticasDepartamentalesMeses();
		}
		
		/// <summary>
		/// Hides the base AddNew in order to return the typed entity; the as cast yields null if
		/// the base produces any other type.
		/// </summary>
		new public ErpEstadisticasDepartamentalesMeses AddNew()
		{
            ErpEstadisticasDepartamentalesMeses entity = base.AddNewEntity() as ErpEstadisticasDepartamentalesMeses;
			
			return entity;
		}

        new public ErpEstadisticasDepartamentalesMeses FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpEstadisticasDepartamentalesMeses;
		}
		
		/// <summary>
		/// Adapts the non-generic enumerator; each item is cast with as, so an element of another
		/// type comes back as null rather than raising an exception.
		/// </summary>
		IEnumerator<ErpEstadisticasDepartamentalesMeses> IEnumerable<ErpEstadisticasDepartamentalesMeses>.GetEnumerator()
        {
            IEnumerable enumer = this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
                yield return iterator.Current as ErpEstadisticasDepartamentalesMeses;
        }
		
		private ErpEstadisticasDepartamentalesMesesQuery query;
	}


	[Serializable]
	public class ErpEstadisticasDepartamentalesMesesQuery : esErpEstadisticasDepartamentalesMesesQuery
	{
		public ErpEstadisticasDepartamentalesMesesQuery() : base()
		{
		}
		
		
		
		/// <summary>
		/// Stores the alias under which this query takes part in a join with another query.
		/// </summary>
		public ErpEstadisticasDepartamentalesMesesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
