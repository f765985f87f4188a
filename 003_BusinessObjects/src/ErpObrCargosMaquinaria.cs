/*
 * Maps rows of ERP_OBR_CARGOS_MAQUINARIA onto EntitySpaces objects. ErpObrCargosMaquinaria holds
 * one row, ErpObrCargosMaquinariaCollection holds many, and both lazily create and cache an
 * ErpObrCargosMaquinariaQuery that their Query property, GetDynamicQuery and Load(query) share.
 * The custom methods build SQL text by concatenation and load it with esQueryType.Text, so the
 * object ends up holding the result rows. Each UpTo property lazily loads the parent row named by
 * a foreign key column and registers it for pre-save. ApplyPreSaveKeys then copies each cached
 * parent's key back into that column before this row is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrCargosMaquinaria : esErpObrCargosMaquinaria
	{
    /// <summary>
    /// Cached query shared by GetDynamicQuery, Query and Load(query); it stays null until first use
    /// and again after QueryReset.
    /// </summary>
    private ErpObrCargosMaquinariaQuery query;
		/// <summary>
		/// Sums Cantidad over the rows whose Id is in ids and loads the result into this entity as
		/// a single row with one column, Suma; the return value is whatever Load reports. For ids
		/// {4, 7, 9} the loop adds "Id= 4 or Id= 7 or ", leaves i at 2, and the last step adds "Id
		/// = 9". An empty list takes the else branch, skips the loop and throws on ids[0]; a null
		/// list throws on ids.Count.
		/// </summary>
		public bool CustomSumaCargosAgrupados(System.Collections.Generic.List<int> ids)
		{

            string param, strSql;
            if(ids.Count == 1)
            {
                param = " where ERP_OBR_CARGOS_MAQUINARIA.Id= " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                param = " where ";
                // The loop stops one short of the end so the last id gets no trailing "or".
                // Because i is declared outside the loop, it still holds Count - 1 afterwards and
                // indexes the last id.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    param += "ERP_OBR_CARGOS_MAQUINARIA.Id= " + ids[i].ToString() + " or ";
                }
                param += "ERP_OBR_CARGOS_MAQUINARIA.Id = " + ids[i].ToString() + " ";              
            }

             strSql = "";
             strSql = "select Sum(Cantidad) as Suma FROM ERP_OBR_CARGOS_MAQUINARIA " + param;
                // The text is sent as written, with no parameters, and replaces whatever this
                // entity held before.
                return this.Load(esQueryType.Text, strSql);      
		}

		#region Properties
		
    /// <summary>
    /// Parent lookup through ClasificaCargofk. The getter queries only when nothing is cached and
    /// the key is not null, so a null key yields null. The parent reuses this entity's connection
    /// name so it reads the same database. Once loaded, the parent stays cached even if
    /// ClasificaCargofk is later changed directly; only the setter replaces it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ErpClasificacionCargos UpToErpClasificacionCargosByClasificaCargofk
    {
      get
      {
        if (this._UpToErpClasificacionCargosByClasificaCargofk == null && ClasificaCargofk != null)
        {
          _UpToErpClasificacionCargosByClasificaCargofk = new ErpClasificacionCargos();
          _UpToErpClasificacionCargosByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
          this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", _UpToErpClasificacionCargosByClasificaCargofk);
          _UpToErpClasificacionCargosByClasificaCargofk.Query.Where(_UpToErpClasificacionCargosByClasificaCargofk.Query.Id == this.ClasificaCargofk);
          _UpToErpClasificacionCargosByClasificaCargofk.Query.Load();
        }
        return _UpToErpClasificacionCargosByClasificaCargofk;
      }
      // RemovePreSave runs first so a previously assigned parent is no longer saved with this row.
      // Null clears both the key and the cache; any other value supplies the key from its Id and
      // is registered to be saved before this row.
      set
      {
        this.RemovePreSave("UpToErpClasificacionCargosByClasificaCargofk");

        if (value == null)
        {
          this.ClasificaCargofk = null;
          this._UpToErpClasificacionCargosByClasificaCargofk = null;
        }
        else
        {
          this.ClasificaCargofk = value.Id;
          this._UpToErpClasificacionCargosByClasificaCargofk = value;
          this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", _UpToErpClasificacionCargosByClasificaCargofk);
        }

      }
    }
    /// <summary>
    /// Same lazy parent pattern, keyed on DepartamentoFk and matched against IdDepart of the
    /// parent.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ErpDepartamentos UpToErpDepartamentosByDepartamentoFk
    {
      get
      {
        if (this._UpToErpDepartamentosByDepartamentoFk == null && DepartamentoFk != null)
        {
          _UpToErpDepartamentosByDepartamentoFk = new ErpDepartamentos();
          _UpToErpDepartamentosByDepartamentoFk.es.Connection.Name = this.es.Connection.Name;
          this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", _UpToErpDepartamentosByDepartamentoFk);
          _UpToErpDepartamentosByDepartamentoFk.Query.Where(_UpToErpDepartamentosByDepartamentoFk.Query.IdDepart == this.DepartamentoFk);
          _UpToErpDepartamentosByDepartamentoFk.Query.Load();
        }
        return _UpToErpDepartamentosByDepartamentoFk;
      }
      set
      {
        this.RemovePreSave("UpToErpDepartamentosByDepartamentoFk");

        if (value == null)
        {
          this.DepartamentoFk = null;
          this._UpToErpDepartamentosByDepartamentoFk = null;
        }
        else
        {
          this.DepartamentoFk = value.IdDepart;
          this._UpToErpDepartamentosByDepartamentoFk = value;
          this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", _UpToErpDepartamentosByDepartamentoFk);
        }

      }
    }
    /// <summary>
    /// Same lazy parent pattern, keyed on EmpleadoFk and matched against the parent's Id.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpleadoFk
    {
      get
      {
        if (this._UpToErpObrMaestroEmpleadosByEmpleadoFk == null && EmpleadoFk != null)
        {
          _UpToErpObrMaestroEmpleadosByEmpleadoFk = new ErpObrMaestroEmpleados();
          _UpToErpObrMaestroEmpleadosByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
          this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", _UpToErpObrMaestroEmpleadosByEmpleadoFk);
          _UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Where(_UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Id == this.EmpleadoFk);
          _UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Load();
        }
        return _UpToErpObrMaestroEmpleadosByEmpleadoFk;
      }
      set
      {
        this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk");

        if (value == null)
        {
          this.EmpleadoFk = null;
          this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
        }
        else
        {
          this.EmpleadoFk = value.Id;
          this._UpToErpObrMaestroEmpleadosByEmpleadoFk = value;
          this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", _UpToErpObrMaestroEmpleadosByEmpleadoFk);
        }

      }
    }
    /// <summary>
    /// Same lazy parent pattern, keyed on ParteId and matched against the parent's ParteId column.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ErpPartesAviso UpToErpPartesAvisoByParteId
    {
      get
      {
        if (this._UpToErpPartesAvisoByParteId == null && ParteId != null)
        {
          _UpToErpPartesAvisoByParteId = new ErpPartesAviso();
          _UpToErpPartesAvisoByParteId.es.Connection.Name = this.es.Connection.Name;
          this.SetPreSave("UpToErpPartesAvisoByParteId", _UpToErpPartesAvisoByParteId);
          _UpToErpPartesAvisoByParteId.Query.Where(_UpToErpPartesAvisoByParteId.Query.ParteId == this.ParteId);
          _UpToErpPartesAvisoByParteId.Query.Load();
        }
        return _UpToErpPartesAvisoByParteId;
      }
      set
      {
        this.RemovePreSave("UpToErpPartesAvisoByParteId");

        if (value == null)
        {
          this.ParteId = null;
          this._UpToErpPartesAvisoByParteId = null;
        }
        else
        {
          this.ParteId = value.ParteId;
          this._UpToErpPartesAvisoByParteId = value;
          this.SetPreSave("UpToErpPartesAvisoByParteId", _UpToErpPartesAvisoByParteId);
        }

      }
    }
		#endregion
		
		#region esPreLoad

		/// <summary>
		/// This virtual method is for internal use only, it is overridden by 
		/// every contrete business object. You should never customize it.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returned empty because this entity exposes no child collections for hierarchical
			// binding.
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

			return props;		
		}
		#endregion

		#region esPreSave

		/// <summary>
		/// Runs before this row is saved. Every parent cached by a getter or setter has its current
		/// key copied into the matching column, so a key the parent receives when it is saved first
		/// reaches this row. Deleted rows are skipped, and parents never touched leave their
		/// columns as they are.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
            if (!this.es.IsDeleted && this._UpToErpClasificacionCargosByClasificaCargofk != null)
			{
                this.ClasificaCargofk = this._UpToErpClasificacionCargosByClasificaCargofk.Id;
			}

            if (!this.es.IsDeleted && this._UpToErpDepartamentosByDepartamentoFk != null)
	        {
				this.DepartamentoFk = this._UpToErpDepartamentosByDepartamentoFk.IdDepart;
	        }

            if (!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpleadoFk != null)
	        {
				this.EmpleadoFk = this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Id;
	        }

            if (!this.es.IsDeleted && this._UpToErpPartesAvisoByParteId != null)
	        {
				this.ParteId = this._UpToErpPartesAvisoByParteId.ParteId;
	        }

		}
		#endregion
				
		#region esPostSave

		/// <summary>
		/// Left empty because this entity has no child collections whose keys depend on its Id.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{

		}
		#endregion	
		
		#region esPostOneSave
		
		protected override void ApplyPostOneSaveKeys()
		{

		}
		#endregion
				
		#region Constructors

		/// <summary>
		/// Default Constructor, creates a new record.
		/// </summary>
    public ErpObrCargosMaquinaria() : base() {}

		/// <summary>
		/// Constructor for a single row, DataRow, result from a SQL query.
		/// </summary>
		/// <param name="row">DataRow result from a query, comes from an esDataReader or DataTable</param>
    public ErpObrCargosMaquinaria(DataRow row) : base(row) {}

		#endregion
		
		#region Query Logic		
    protected override EntitySpaces.Interfaces.IMetadata Meta { get { return ErpObrCargosMaquinariaMetadata.Meta(); } }

    /// <summary>
    /// Shares the query field with Query, so the base class and callers build on the same instance
    /// and its Where clauses.
    /// </summary>
    protected override esErpObrCargosMaquinariaQuery GetDynamicQuery()
		{
      if (query == null)
      {
        query = new ErpObrCargosMaquinariaQuery();
        base.InitQuery(query);
      }

      return query;
		}

    [System.ComponentModel.Browsable(false)]
    public ErpObrCargosMaquinariaQuery Query
    {
      get
      {
        if (query == null)
        {
          query = new ErpObrCargosMaquinariaQuery();
          InitQuery(query);
        }
        return query;
      }
    }

    /// <summary>
    /// The next access to Query builds and initialises a new, empty query, dropping any filters
    /// added so far.
    /// </summary>
    public void QueryReset()
    {
      query = null;
    }

    /// <summary>
    /// The parameter shadows the field, so this.query is needed to store the caller's query.
    /// InitQuery binds it to this entity before Query returns it and loads it.
    /// </summary>
    public bool Load(ErpObrCargosMaquinariaQuery query)
    {
      this.query = query;
      base.InitQuery(this.query);
      return this.Query.Load();
    }
		#endregion		
	}
	
	/// <summary>
	/// Collection of rows loaded through the same cached-query pattern as the entity; each row
	/// becomes an ErpObrCargosMaquinaria.
	/// </summary>
	[Serializable]
  [System.Xml.Serialization.XmlType("ErpObrCargosMaquinariaCollection")]
  public class ErpObrCargosMaquinariaCollection : esErpObrCargosMaquinariaCollection, IEnumerable<ErpObrCargosMaquinaria>
	{
		#region Lookup Queries
    private ErpObrCargosMaquinariaQuery query;

        /// <summary>
        /// Loads the distinct parte_id values for obra whose rows have Facturar = 1 and Facturado
        /// != 1, ordered by parte_id. Passing -1 as apartado drops the Fase filter. For obra 12 and
        /// apartado 3 the text ends "where Obra = 12 and Fase = 3 and Facturado!=1 and Facturar = 1
        /// order by parte_id". Under SQL rules a NULL Facturado fails != 1, so those rows are
        /// excluded.
        /// </summary>
        public bool CustomCargarPartesMaquinaria(int obra, int apartado)
        {
            string sql;
            // The case turns a null parte_id into -1, so every row without a parte collapses into
            // one -1 value under distinct.
            sql = "select distinct case when parte_id is null then -1 else parte_id end as parte_id from ERP_OBR_CARGOS_MAQUINARIA";
            //in case the whole obra is needed
            if (apartado != -1)
            {
                sql = sql + " where  Obra = " + obra.ToString() + " and Fase = " + apartado.ToString() + " and Facturado!=1  and Facturar = 1";
            }
            else
            sql = sql + " where  Obra = " + obra.ToString() + " and Facturado!=1 and Facturar = 1";
                
            // Appended after both branches so ordering applies whether or not Fase is filtered.
            sql = sql + " order by parte_id";
            return this.Load(esQueryType.Text, sql);
        }

		#endregion
		
		/// <summary>
		/// Convertes the EntityCollection of ErpObrCargosMaquinaria instances to List of ErpObrCargosMaquinaria instances
		/// </summary>
		/// <param name="coll">The collection object</param>
		public static implicit operator System.Collections.Generic.List<ErpObrCargosMaquinaria>(ErpObrCargosMaquinariaCollection coll)
		{
			// Copies the item references into a new list, so adding or removing list items does
			// not change the collection.
			List<ErpObrCargosMaquinaria> list = new List<ErpObrCargosMaquinaria>();
			
			foreach (ErpObrCargosMaquinaria emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

    #region Constructors
    public ErpObrCargosMaquinariaCollection() { }
    #endregion
    #region Static Quick Access Methods For InstanceMethods
    #endregion

    #region Query Logic
    protected override EntitySpaces.Interfaces.IMetadata Meta { get { return ErpObrCargosMaquinariaMetadata.Meta(); } }

    /// <summary>
    /// Same shared-field pattern as the entity, typed as esDynamicQuery for the collection base.
    /// </summary>
    protected override esDynamicQuery GetDynamicQuery()
    {
      if (query == null)
      {
        query = new ErpObrCargosMaquinariaQuery();
        base.InitQuery(query);
      }

      return query;
    }

    /// <summary>
    /// Used by the base class to turn each loaded DataRow into an entity.
    /// </summary>
    protected override esEntity CreateEntityForCollection(DataRow row)
    {
      return new ErpObrCargosMaquinaria(row);
    }

    /// <summary>
    /// Used by the base class when it needs a new, empty entity for the collection.
    /// </summary>
    protected override esEntity CreateEntity()
    {
      return new ErpObrCargosMaquinaria();
    }
    #endregion
    #region Query Accessor
    [System.ComponentModel.Browsable(false)]
    public ErpObrCargosMaquinariaQuery Query
    {
      get
      {
        if (query == null)
        {
          query = new ErpObrCargosMaquinariaQuery();
          InitQuery(query);
        }
        return query;
      }
    }

    public void QueryReset()
    {
      query = null;
    }
    /// <summary>
    /// Same shadowing pattern as the entity's Load(query): the caller's query replaces the cached
    /// one and is initialised before loading.
    /// </summary>
    public bool Load(ErpObrCargosMaquinariaQuery query)
    {
      this.query = query;
      base.InitQuery(this.query);
      return this.Query.Load();
    }
    #endregion

    #region Miscellaneous
    #endregion
    #region helper methods
    #endregion
    #region IEnumerable<ErpObrCargosMaquinaria> Members
    /// <summary>
    /// Adds through the base class and casts with as, so a base result of another type comes back
    /// as null.
    /// </summary>
    public ErpObrCargosMaquinaria AddNew()
    {
        ErpObrCargosMaquinaria entity = base.AddNewEntity() as ErpObrCargosMaquinaria;

        return entity;
    }

    

   
    /// <summary>
    /// Casts the base result with as; a missing row or one of another type gives null.
    /// </summary>
    public ErpObrCargosMaquinaria FindByPrimaryKey(int id)
    {
      return base.FindByPrimaryKey(id) as ErpObrCargosMaquinaria;
    }


    #region IEnumerable<ErpObrCargosMaquinaria> Members

    /// <summary>
    /// Wraps the non-generic enumerator of this collection; each item is cast with as, so any item
    /// of another type is yielded as null.
    /// </summary>
    IEnumerator<ErpObrCargosMaquinaria> IEnumerable<ErpObrCargosMaquinaria>.GetEnumerator()
    {
      System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

      System.Collections.IEnumerator iterator = enumer.GetEnumerator();
      while (iterator.MoveNext())
      {
        yield return iterator.Current as ErpObrCargosMaquinaria;
      } 
    }

    #endregion

    #endregion		
	}


  [Serializable]
  public class ErpObrCargosMaquinariaQuery : esErpObrCargosMaquinariaQuery
  {
    public ErpObrCargosMaquinariaQuery() { }
    /// <summary>
    /// Sets the alias used to refer to this query when it takes part in a join.
    /// </summary>
    public ErpObrCargosMaquinariaQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
  }
}
