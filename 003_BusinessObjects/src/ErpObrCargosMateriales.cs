/*
 * Maps rows of ERP_OBR_CARGOS_MATERIALES onto an EntitySpaces entity, using the same cached-query
 * and lazy parent-lookup pattern as the other cargos entities, across five parent keys. It also
 * exposes two child collections that are loaded by this row's Id and registered for post-save. The
 * save then runs in two phases: ApplyPreSaveKeys copies the parents' keys in before this row is
 * written, and ApplyPostSaveKeys stamps the new Id onto newly added children afterwards. SQL text
 * built by CustomSumaCargosAgrupados is loaded straight into the entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrCargosMateriales : esErpObrCargosMateriales
	{
    /// <summary>
    /// Cached child collection; null until the getter first runs or after the setter clears it.
    /// </summary>
    private ErpPresupuestoLineasCollection _ErpPresupuestoLineasCollectionByPreslineaCargo;
    private ErpServiciosCollection _ErpServiciosCollectionByIdCargo;
    private ErpObrCargosMaterialesQuery query;
		/// <summary>
		/// Same sum as on the machinery entity, over Cantidad in ERP_OBR_CARGOS_MATERIALES, with
		/// the result in column Suma. For ids {5} the filter is " where
		/// ERP_OBR_CARGOS_MATERIALES.Id= 5 "; its leading space keeps it apart from the table name.
		/// An empty list throws on ids[0].
		/// </summary>
		public bool CustomSumaCargosAgrupados(System.Collections.Generic.List<int> ids)
		{

            string param, strSql;
            if(ids.Count == 1)
            {
                param = " where ERP_OBR_CARGOS_MATERIALES.Id= " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                param = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    param += "ERP_OBR_CARGOS_MATERIALES.Id= " + ids[i].ToString() + " or ";
                }
                param += "ERP_OBR_CARGOS_MATERIALES.Id = " + ids[i].ToString() + " ";              
            }

             strSql = "";
             strSql = "select Sum(Cantidad) as Suma FROM ERP_OBR_CARGOS_MATERIALES" + param;
                return this.Load(esQueryType.Text, strSql);      
		}

		#region Properties
		
    /// <summary>
    /// Child rows whose PreslineaCargo equals this Id. The collection is created on first access
    /// and registered to be saved after this row. It is queried only when Id has a value, so an
    /// unsaved row gets an empty collection. Once created it is not queried again.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ErpPresupuestoLineasCollection ErpPresupuestoLineasCollectionByPreslineaCargo
    {
      get
      {
        if (this._ErpPresupuestoLineasCollectionByPreslineaCargo == null)
        {
          _ErpPresupuestoLineasCollectionByPreslineaCargo = new ErpPresupuestoLineasCollection();
          _ErpPresupuestoLineasCollectionByPreslineaCargo.es.Connection.Name = this.es.Connection.Name;
          this.SetPostSave("ErpPresupuestoLineasCollectionByPreslineaCargo", _ErpPresupuestoLineasCollectionByPreslineaCargo);

          if (this.Id.HasValue)
          {
            _ErpPresupuestoLineasCollectionByPreslineaCargo.Query.Where(_ErpPresupuestoLineasCollectionByPreslineaCargo.Query.PreslineaCargo == this.Id);
            _ErpPresupuestoLineasCollectionByPreslineaCargo.Query.Load();
            // Records the link column and this Id on the collection.
            _ErpPresupuestoLineasCollectionByPreslineaCargo.fks.Add("Preslinea_Cargo", this.Id);
          }
        }

        return _ErpPresupuestoLineasCollectionByPreslineaCargo;
      }

      set
      {
        // Only null is accepted; it drops the post-save registration and the cache, so the next
        // get rebuilds and reloads the collection.
        if (value != null) throw new Exception("'value' Must be null");

        if (_ErpPresupuestoLineasCollectionByPreslineaCargo != null)
        {
          base.RemovePostSave("ErpPresupuestoLineasCollectionByPreslineaCargo");
          this._ErpPresupuestoLineasCollectionByPreslineaCargo = null;
        }
      }
    }

    /// <summary>
    /// Same child-collection pattern for services linked through id_cargo.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ErpServiciosCollection ErpServiciosCollectionByIdCargo
    {
      get
      {
        if (this._ErpServiciosCollectionByIdCargo == null)
        {
          _ErpServiciosCollectionByIdCargo = new ErpServiciosCollection();
          _ErpServiciosCollectionByIdCargo.es.Connection.Name = this.es.Connection.Name;
          this.SetPostSave("ErpServiciosCollectionByIdCargo", _ErpServiciosCollectionByIdCargo);

          if (this.Id.HasValue)
          {
            _ErpServiciosCollectionByIdCargo.Query.Where(_ErpServiciosCollectionByIdCargo.Query.IdCargo == this.Id);
            _ErpServiciosCollectionByIdCargo.Query.Load();
            _ErpServiciosCollectionByIdCargo.fks.Add("id_cargo", this.Id);
          }
        }

        return _ErpServiciosCollectionByIdCargo;
      }

      set
      {
        // As with the other collection, clearing is the only allowed assignment; anything else
        // throws.
        if (value != null) throw new Exception("'value' Must be null");

        if (_ErpServiciosCollectionByIdCargo != null)
        {
          base.RemovePostSave("ErpServiciosCollectionByIdCargo");
          this._ErpServiciosCollectionByIdCargo = null;
        }
      }
    }
    /// <summary>
    /// Parent lookup through ClasificaCargofk. It loads lazily only when nothing is cached and the
    /// key is not null, reuses this entity's connection name, and registers the parent to be saved
    /// before this row. A later direct change to the key does not refresh the cached parent.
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
      // The old pre-save entry is removed first. Null clears both the key and the cache; a value
      // supplies its Id as the key and is registered for pre-save.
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
    /// Same lazy parent pattern, keyed on DepartamentoFk against IdDepart.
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
    /// Same lazy parent pattern, keyed on EmpleadoFk against the parent's Id.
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
    /// Same lazy parent pattern, keyed on ParteId against the parent's ParteId.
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
    /// <summary>
    /// Same lazy parent pattern, keyed on PresupLineaFk against PresLineaId. This is separate from
    /// the child collection, which links the other way through PreslineaCargo.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ErpPresupuestoLineas UpToErpPresupuestoLineasByPresupLineaFk
    {
      get
      {
        if (this._UpToErpPresupuestoLineasByPresupLineaFk == null && PresupLineaFk != null)
        {
          _UpToErpPresupuestoLineasByPresupLineaFk = new ErpPresupuestoLineas();
          _UpToErpPresupuestoLineasByPresupLineaFk.es.Connection.Name = this.es.Connection.Name;
          this.SetPreSave("UpToErpPresupuestoLineasByPresupLineaFk", _UpToErpPresupuestoLineasByPresupLineaFk);
          _UpToErpPresupuestoLineasByPresupLineaFk.Query.Where(_UpToErpPresupuestoLineasByPresupLineaFk.Query.PresLineaId == this.PresupLineaFk);
          _UpToErpPresupuestoLineasByPresupLineaFk.Query.Load();
        }
        return _UpToErpPresupuestoLineasByPresupLineaFk;
      }
      set
      {
        this.RemovePreSave("UpToErpPresupuestoLineasByPresupLineaFk");

        if (value == null)
        {
          this.PresupLineaFk = null;
          this._UpToErpPresupuestoLineasByPresupLineaFk = null;
        }
        else
        {
          this.PresupLineaFk = value.PresLineaId;
          this._UpToErpPresupuestoLineasByPresupLineaFk = value;
          this.SetPreSave("UpToErpPresupuestoLineasByPresupLineaFk", _UpToErpPresupuestoLineasByPresupLineaFk);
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
			// Describes both child collections, each with its collection type and an instance of
			// its item type, for hierarchical binding.
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

            props.Add(new esPropertyDescriptor(this, "ErpPresupuestoLineasCollectionByPreslineaCargo", typeof(ErpPresupuestoLineasCollection), new ErpPresupuestoLineas()));
            props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByIdCargo", typeof(ErpServiciosCollection), new ErpServicios()));

			return props;		
		}
		#endregion

		#region esPreSave

		/// <summary>
		/// Before this row is saved, each cached parent's key is copied into its column, so parents
		/// saved first pass their current keys along. This is skipped for deleted rows, and parents
		/// never loaded or assigned are ignored.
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

            if (!this.es.IsDeleted && this._UpToErpPresupuestoLineasByPresupLineaFk != null)
	        {
				this.PresupLineaFk = this._UpToErpPresupuestoLineasByPresupLineaFk.PresLineaId;
	        }

		}
		#endregion
				
		#region esPostSave

		/// <summary>
		/// Runs after this row is saved, when its Id is known. Only children marked IsAdded get the
		/// link column set; existing children keep their current value. Collections never accessed
		/// are still null and are skipped, so nothing is loaded here.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{

            if (this._ErpPresupuestoLineasCollectionByPreslineaCargo != null)
			{
                foreach(ErpPresupuestoLineas obj in this._ErpPresupuestoLineasCollectionByPreslineaCargo)
				{
					if(obj.es.IsAdded)
					{
						obj.PreslineaCargo = this.Id;
					}
				}
			}
            if (this._ErpServiciosCollectionByIdCargo != null)
			{
                foreach(ErpServicios obj in this._ErpServiciosCollectionByIdCargo)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCargo = this.Id;
					}
				}
			}
		}
		#endregion	
		
		#region esPostOneSave
		
		/// <summary>
		/// Left empty; the key propagation is done in ApplyPostSaveKeys.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{

		}
		#endregion
				
		#region Constructors

		/// <summary>
		/// Default Constructor, creates a new record.
		/// </summary>
    public ErpObrCargosMateriales() : base() {}

		/// <summary>
		/// Constructor for a single row, DataRow, result from a SQL query.
		/// </summary>
		/// <param name="row">DataRow result from a query, comes from an esDataReader or DataTable</param>
    public ErpObrCargosMateriales(DataRow row) : base(row) {}

		#endregion
		
		#region Query Logic		
    protected override EntitySpaces.Interfaces.IMetadata Meta { get { return ErpObrCargosMaterialesMetadata.Meta(); } }

    /// <summary>
    /// Shares the query field with Query, so the base class and callers build on one instance.
    /// </summary>
    protected override esErpObrCargosMaterialesQuery GetDynamicQuery()
		{
      if (query == null)
      {
        query = new ErpObrCargosMaterialesQuery();
        base.InitQuery(query);
      }

      return query;
		}

    [System.ComponentModel.Browsable(false)]
    public ErpObrCargosMaterialesQuery Query
    {
      get
      {
        if (query == null)
        {
          query = new ErpObrCargosMaterialesQuery();
          InitQuery(query);
        }
        return query;
      }
    }

    /// <summary>
    /// The next Query access creates a fresh, empty query and drops earlier filters.
    /// </summary>
    public void QueryReset()
    {
      query = null;
    }

    /// <summary>
    /// The parameter shadows the field, so this.query stores the caller's query. It is initialised
    /// before Query returns it for loading.
    /// </summary>
    public bool Load(ErpObrCargosMaterialesQuery query)
    {
      this.query = query;
      base.InitQuery(this.query);
      return this.Query.Load();
    }
		#endregion		
	}
}
