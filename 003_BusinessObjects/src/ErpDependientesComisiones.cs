/*
 * Concrete entity for one commission row. It adds lazy navigation to the row's two parent records
 * and the query plumbing the abstract base needs. Each parent property loads its record on first
 * read, using the foreign-key value and this entity's connection name. Assigning a parent writes
 * the parent's key into the foreign-key column. Before a save, ApplyPreSaveKeys copies each cached
 * parent's key back into its column. Query, GetDynamicQuery and Load share one cached query
 * object, and InitQuery wires it to this entity so that loaded rows populate it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesComisiones : esErpDependientesComisiones
	{
		#region UpTo Bll Methods

		#region ErpAlbaranClienteByIdAlbaran
		/// <summary>
		/// Maps to ErpAlbaranCliente by IdAlbaran
		/// </summary>
		[XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByIdAlbaran
		{
			get
			{
				// The parent is loaded only once and then reused from the cache. When IdAlbaran is
				// null, nothing is queried and null is returned.
				if(this._UpToErpAlbaranClienteByIdAlbaran == null && IdAlbaran != null)
				{
					this._UpToErpAlbaranClienteByIdAlbaran = new ErpAlbaranCliente();
					this._UpToErpAlbaranClienteByIdAlbaran.es.Connection.Name = this.es.Connection.Name;
					// The parent is registered under the property name. The setter removes the
					// same key, so a replaced parent is no longer registered.
					this.SetPreSave("UpToErpAlbaranClienteByIdAlbaran", this._UpToErpAlbaranClienteByIdAlbaran);
					this._UpToErpAlbaranClienteByIdAlbaran.Query.Where(this._UpToErpAlbaranClienteByIdAlbaran.Query.AlbaranClienteId == this.IdAlbaran);
					this._UpToErpAlbaranClienteByIdAlbaran.Query.Load();
				}

				return this._UpToErpAlbaranClienteByIdAlbaran;
			}
			
			set
			{
				// Drops the registration of the parent being replaced before the new parent, or
				// none, is recorded.
				this.RemovePreSave("UpToErpAlbaranClienteByIdAlbaran");
				

				if(value == null)
				{
					this.IdAlbaran = null;
					this._UpToErpAlbaranClienteByIdAlbaran = null;
				}
				else
				{
					// The key must be written before the field is set. The IdAlbaran setter clears
					// the cached parent when the base setter reports a change, so reversing these
					// two lines would leave the field null.
					this.IdAlbaran = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByIdAlbaran = value;
					this.SetPreSave("UpToErpAlbaranClienteByIdAlbaran", this._UpToErpAlbaranClienteByIdAlbaran);
				}
				
			}
		}
		#endregion
		

		#region ErpDependientesByIdDep
		/// <summary>
		/// Maps to ErpDependientes by IdDep
		/// </summary>
		[XmlIgnore]
		public ErpDependientes UpToErpDependientesByIdDep
		{
			get
			{
				if(this._UpToErpDependientesByIdDep == null && IdDep != null)
				{
					this._UpToErpDependientesByIdDep = new ErpDependientes();
					this._UpToErpDependientesByIdDep.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByIdDep", this._UpToErpDependientesByIdDep);
					this._UpToErpDependientesByIdDep.Query.Where(this._UpToErpDependientesByIdDep.Query.IdDependiente == this.IdDep);
					this._UpToErpDependientesByIdDep.Query.Load();
				}

				return this._UpToErpDependientesByIdDep;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDependientesByIdDep");
				

				if(value == null)
				{
					this.IdDep = null;
					this._UpToErpDependientesByIdDep = null;
				}
				else
				{
					// Same ordering as for the other parent: the IdDep setter may clear the cache,
					// so the field is assigned afterwards.
					this.IdDep = value.IdDependiente;
					this._UpToErpDependientesByIdDep = value;
					this.SetPreSave("UpToErpDependientesByIdDep", this._UpToErpDependientesByIdDep);
				}
				
			}
		}
		#endregion
		
		#endregion

		#region Foreign Keys
		/// <summary>
		/// No child collections are exposed, so the list of hierarchical properties is empty.
		/// </summary>
		protected override List< esPropertyDescriptor > GetHierarchicalProperties()
		{
			List< esPropertyDescriptor > props = new List< esPropertyDescriptor >();
			

			return props;
		}
		#endregion

		#region Parent-Level Save Logic
		
		/// <summary>
		/// Copies the key of each cached parent into its foreign-key column and skips a row marked
		/// deleted. A parent that was never read or assigned leaves its column as it is.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByIdAlbaran != null)
			{
				this.IdAlbaran = this._UpToErpAlbaranClienteByIdAlbaran.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByIdDep != null)
			{
				this.IdDep = this._UpToErpDependientesByIdDep.IdDependiente;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#region Query Logic
		public ErpDependientesComisiones()
		{
			#region Standard Constructor
			
			#endregion
		}	
		
		public ErpDependientesComisiones(DataRow row) : base(row)
		{
			#region Standard Constructor
			
			#endregion
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpDependientesComisionesMetadata.Meta();
			}
		}	
		
		protected override esErpDependientesComisionesQuery GetDynamicQuery()
		{
			// The query is created once and reused. QueryReset discards it so the next access
			// builds a fresh one.
			if (this.query == null)
			{
				this.query = new ErpDependientesComisionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpDependientesComisionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpDependientesComisionesQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity through InitQuery,
		/// then loads it. The rows reach this entity through OnQueryLoaded in the base class.
		/// </summary>
		public bool Load(ErpDependientesComisionesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		#endregion
		
		private ErpDependientesComisionesQuery query;
	}
}
