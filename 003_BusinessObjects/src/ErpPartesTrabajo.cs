/*
 * Concrete entity built on esErpPartesTrabajo. It supplies its metadata through Meta and keeps one
 * cached query, shared by GetDynamicQuery, Query and Load. InitQuery wires that query so its
 * loaded rows fill this entity.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{


	[Serializable]
	public class ErpPartesTrabajo : esErpPartesTrabajo
	{
		#region Overrides

		/// <summary>
		/// Returns an empty list, so no child collections are exposed as hierarchical properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
		    System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

		    return props;
		}

		#region ApplyPreSave/ApplyPostSave Key Wiring

		/// <summary>
		/// These overrides do nothing, so no key values are moved before or after a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
					}

		protected override void	ApplyPostSaveKeys()
		{
					}

		protected override void ApplyPostOneSaveKeys()
		{
					}

		#endregion ApplyPreSave/ApplyPostSave Key Wiring

		#endregion
		
		#region Constructors
		public ErpPartesTrabajo()
		{
		}
		
		public ErpPartesTrabajo(DataRow row)
			: base(row)
		{
		}
		protected override IMetadata Meta
		{
			get
			{
				return ErpPartesTrabajoMetadata.Meta();
			}
		}
		
		#endregion
		
		#region Dynamic Query Repeatable
		protected override esErpPartesTrabajoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPartesTrabajoQuery();
				this.InitQuery(query);
			}
			return query;
		}
		#endregion
		
		#region Query Logic
		ErpPartesTrabajoQuery query;
		
		[BrowsableAttribute( false )]
		public ErpPartesTrabajoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPartesTrabajoQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next Query or GetDynamicQuery access builds and wires a
		/// fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Caches the caller's query, which must not be null because InitQuery writes to it, then
		/// loads it; Query returns that same object since the field is now set.
		/// </summary>
		public bool Load(ErpPartesTrabajoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
