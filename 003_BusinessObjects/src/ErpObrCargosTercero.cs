/*
 * Defines an entity for one row of ERP_OBR_CARGOS_TERCERO. It adds a query that sums Cantidad over
 * several ids, plus four parent objects that load lazily through its foreign keys. Each parent
 * property loads its object on first read, caches it and registers it by name for pre-save. Before
 * a save, ApplyPreSaveKeys copies each cached parent's key back into the matching foreign-key
 * column. Query, GetDynamicQuery and Load share one cached query object, and QueryReset discards
 * it so the next access builds a fresh one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Data.Common;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrCargosTercero : esErpObrCargosTercero
	{
		/// <summary>
		/// The one query object shared by Query, GetDynamicQuery and Load. It is null until first
		/// needed or after QueryReset.
		/// </summary>
		private ErpObrCargosTerceroQuery query;

		/// <summary>
		/// Loads this entity with one row whose Suma column holds the total Cantidad of the rows
		/// whose Id is in ids, and returns what Load returns; if no row matches, Suma is NULL. The
		/// list must hold at least one id: an empty list takes the else branch, skips the loop and
		/// then fails when it indexes ids[0].
		/// </summary>
		public bool CustomSumaCargosAgrupados(List<int> ids)
		{
			string strWhere = "";
	
			if (ids.Count == 1)
			{
				strWhere = " where ERP_OBR_CARGOS_TERCERO.Id= " + ids[0].ToString() + " ";
			}
			else
			{
				int i = 0;
				strWhere = strWhere + " where ";
				// The loop stops one short of the end so the last id is appended without a
				// trailing or, leaving i at ids.Count - 1. For example, [4, 7, 9] gives where
				// ERP_OBR_CARGOS_TERCERO.Id= 4 or ...Id= 7 or ...Id = 9.
				for (i = 0; i < ids.Count - 1; i++)
				{
					strWhere = strWhere + "ERP_OBR_CARGOS_TERCERO.Id= " + ids[i].ToString() + " or ";					
				}
				strWhere = strWhere + "ERP_OBR_CARGOS_TERCERO.Id = " + ids[i].ToString() + " ";
			}
			
			string strSQL = "";
			strSQL = "select Sum(Cantidad) as Suma " + "FROM ERP_OBR_CARGOS_TERCERO " + strWhere;

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, strSQL);		
		}
		/// <summary>
		/// Represents the "UpTo" relationship between the ErpObrCargosTercero and the ErpClasificacionCargos
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpClasificacionCargos UpToErpClasificacionCargosByClasificaCargofk
		{
			// Loads on first read, and only when ClasificaCargofk has a value. The result is
			// cached, so a later change to ClasificaCargofk does not reload it. When no row
			// matches, the cached object is an empty entity rather than null.
			get
			{
				if(this._UpToErpClasificacionCargosByClasificaCargofk == null 
					&& ClasificaCargofk != null					)
				{
					this._UpToErpClasificacionCargosByClasificaCargofk = new ErpClasificacionCargos();
					// Copies the connection name so the parent is read through the same connection
					// as this entity.
					this._UpToErpClasificacionCargosByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					// Registered for pre-save so ApplyPreSaveKeys can copy the parent's Id back
					// into ClasificaCargofk.
					this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", this._UpToErpClasificacionCargosByClasificaCargofk);
					this._UpToErpClasificacionCargosByClasificaCargofk.Query.Where(this._UpToErpClasificacionCargosByClasificaCargofk.Query.Id == this.ClasificaCargofk);
					this._UpToErpClasificacionCargosByClasificaCargofk.Query.Load();
				}

				return this._UpToErpClasificacionCargosByClasificaCargofk;
			}
			
			set
			{
				// Drops any earlier registration first, so a replaced or cleared parent is no
				// longer applied by ApplyPreSaveKeys.
				this.RemovePreSave("UpToErpClasificacionCargosByClasificaCargofk");
				

				// Null clears both the foreign key and the cache. Otherwise the key is copied from
				// value.Id now and copied again in ApplyPreSaveKeys.
				if(value == null)
				{
					this.ClasificaCargofk = null;
					this._UpToErpClasificacionCargosByClasificaCargofk = null;
				}
				else
				{
					this.ClasificaCargofk = value.Id;
					this._UpToErpClasificacionCargosByClasificaCargofk = value;
					this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", this._UpToErpClasificacionCargosByClasificaCargofk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the "UpTo" relationship between the ErpObrCargosTercero and the ErpDepartamentos
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByDepartamentoFk
		{
			// Same lazy load and caching as the classification parent, but it matches
			// DepartamentoFk against the parent's IdDepart column.
			get
			{
				if(this._UpToErpDepartamentosByDepartamentoFk == null 
					&& DepartamentoFk != null					)
				{
					this._UpToErpDepartamentosByDepartamentoFk = new ErpDepartamentos();
					this._UpToErpDepartamentosByDepartamentoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", this._UpToErpDepartamentosByDepartamentoFk);
					this._UpToErpDepartamentosByDepartamentoFk.Query.Where(this._UpToErpDepartamentosByDepartamentoFk.Query.IdDepart == this.DepartamentoFk);
					this._UpToErpDepartamentosByDepartamentoFk.Query.Load();
				}

				return this._UpToErpDepartamentosByDepartamentoFk;
			}
			
			set
			{
				// Clears the old pre-save registration before either branch sets DepartamentoFk
				// and the cache.
				this.RemovePreSave("UpToErpDepartamentosByDepartamentoFk");
				

				if(value == null)
				{
					this.DepartamentoFk = null;
					this._UpToErpDepartamentosByDepartamentoFk = null;
				}
				else
				{
					this.DepartamentoFk = value.IdDepart;
					this._UpToErpDepartamentosByDepartamentoFk = value;
					this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", this._UpToErpDepartamentosByDepartamentoFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the "UpTo" relationship between the ErpObrCargosTercero and the ErpObrMaestroEmpleados
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpleadoFk
		{
			// Same lazy load and caching, matching EmpleadoFk against the parent's Id.
			get
			{
				if(this._UpToErpObrMaestroEmpleadosByEmpleadoFk == null 
					&& EmpleadoFk != null					)
				{
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", this._UpToErpObrMaestroEmpleadosByEmpleadoFk);
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Where(this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Id == this.EmpleadoFk);
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByEmpleadoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk");
				

				if(value == null)
				{
					this.EmpleadoFk = null;
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
				}
				else
				{
					this.EmpleadoFk = value.Id;
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", this._UpToErpObrMaestroEmpleadosByEmpleadoFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the "UpTo" relationship between the ErpObrCargosTercero and the ErpPartesAviso
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAviso UpToErpPartesAvisoByParteId
		{
			// Same lazy load and caching, matching ParteId against the ParteId column of
			// ErpPartesAviso.
			get
			{
				if(this._UpToErpPartesAvisoByParteId == null 
					&& ParteId != null					)
				{
					this._UpToErpPartesAvisoByParteId = new ErpPartesAviso();
					this._UpToErpPartesAvisoByParteId.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPartesAvisoByParteId", this._UpToErpPartesAvisoByParteId);
					this._UpToErpPartesAvisoByParteId.Query.Where(this._UpToErpPartesAvisoByParteId.Query.ParteId == this.ParteId);
					this._UpToErpPartesAvisoByParteId.Query.Load();
				}

				return this._UpToErpPartesAvisoByParteId;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPartesAvisoByParteId");
				

				if(value == null)
				{
					this.ParteId = null;
					this._UpToErpPartesAvisoByParteId = null;
				}
				else
				{
					this.ParteId = value.ParteId;
					this._UpToErpPartesAvisoByParteId = value;
					this.SetPreSave("UpToErpPartesAvisoByParteId", this._UpToErpPartesAvisoByParteId);
				}
				
			}
		}
		
		/// <summary>
		/// Returns an empty list, so no hierarchical properties are exposed for this entity.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			

			return props;
		}
	
		/// <summary>
		/// Runs before a save. For each cached parent, it overwrites the foreign key with the
		/// parent's current key, so a key that changed after assignment is the one saved. Deleted
		/// entities are skipped, and parents never read or set leave their key as it is.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpClasificacionCargosByClasificaCargofk != null)
			{
				this.ClasificaCargofk = this._UpToErpClasificacionCargosByClasificaCargofk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByDepartamentoFk != null)
			{
				this.DepartamentoFk = this._UpToErpDepartamentosByDepartamentoFk.IdDepart;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpleadoFk != null)
			{
				this.EmpleadoFk = this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpPartesAvisoByParteId != null)
			{
				this.ParteId = this._UpToErpPartesAvisoByParteId.ParteId;
			}
		}

		/// <summary>
		/// Empty, so saving this entity passes no keys on afterwards.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpObrCargosTercero()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow. ErpObrCargosTerceroCollection calls it for each row it loads.
		/// </summary>
		public ErpObrCargosTercero(DataRow row)
			: base(row)
		{

		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpObrCargosTerceroMetadata.Meta();
			}
		}

		/// <summary>
		/// Hands the base class the same cached query that Query returns, creating and initialising
		/// it on first use.
		/// </summary>
		protected override esErpObrCargosTerceroQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrCargosTerceroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[BrowsableAttribute(false)]
		public ErpObrCargosTerceroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrCargosTerceroQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Discards the cached query so the next Query read starts from a fresh one, without
		/// earlier Where clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts a caller-built query as the cached one, initialises it for this entity and runs
		/// it. The query stays cached afterwards, so later Query reads return it.
		/// </summary>
		public bool Load(ErpObrCargosTerceroQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
	}





}
