/*
 * Single-record entity for the ErpInmoCargosMaquinaria table, with a link to the ErpInmovilizado
 * row that InmoFk names and the query members the abstract base expects. Reading the link loads
 * the parent the first time it is used. Assigning the link writes the parent's Id into InmoFk and
 * registers the parent for pre-save, and ApplyPreSaveKeys copies that Id again just before a save.
 * Query, GetDynamicQuery and Load(query) share one query field, and each runs InitQuery so that
 * loaded rows come back into this entity.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	
	[Serializable]
	public class ErpInmoCargosMaquinaria : esErpInmoCargosMaquinaria
	{
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; it is null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpInmoCargosMaquinariaQuery query;
		
		#region UpToErpInmovilizado - FK_erp_inmo_cargos_maquinaria_erp_inmovilizado
		[XmlIgnoreAttribute]
		public ErpInmovilizado UpToErpInmovilizadoByInmoFk
		{
			get
			{
				// The parent loads only while nothing is cached and a key exists, so a null InmoFk
				// yields null. The object is cached even when no row matches, and is then an empty
				// entity rather than null.
				if(this._UpToErpInmovilizadoByInmoFk == null && InmoFk != null)
				{
					this._UpToErpInmovilizadoByInmoFk = new ErpInmovilizado();
					this._UpToErpInmovilizadoByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Where(this._UpToErpInmovilizadoByInmoFk.Query.Id == this.InmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Load();
				}

				return this._UpToErpInmovilizadoByInmoFk;
			}
			set
			{
				this.RemovePreSave("UpToErpInmovilizadoByInmoFk");
				

				if(value == null)
				{
					this.InmoFk = null;
					// The cache is cleared here as well because the InmoFk setter clears it only
					// when it reports a change, and an already null key may not count as one.
					this._UpToErpInmovilizadoByInmoFk = null;
				}
				else
				{
					// InmoFk must be set before the cache, because the InmoFk setter clears the
					// cached parent when the key changes; in the other order the reference just
					// stored would be lost.
					this.InmoFk = value.Id;
					this._UpToErpInmovilizadoByInmoFk = value;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
				}
				
			}
		}
		#endregion
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Takes the parent's Id after the parent has been saved; for example, a new parent
			// given Id 42 on insert leaves InmoFk at 42. If this changes the key, the InmoFk
			// setter drops the cached parent.
			if (!this.es.IsDeleted && this._UpToErpInmovilizadoByInmoFk != null)
			{
				this.InmoFk = this._UpToErpInmovilizadoByInmoFk.Id;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{			
		}
		
		protected override void ApplyPostOneSaveKeys()
		{			
		}
		
		
		public ErpInmoCargosMaquinaria()
		{
		}

		public ErpInmoCargosMaquinaria(DataRow row) : base(row)
		{
		}
		
		#region Parent Properties
		
		
		#endregion

		
		#region Foreign Key Properties
		

		#endregion	
		
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpInmoCargosMaquinariaMetadata.Meta();
			}
		}
		
		protected override esErpInmoCargosMaquinariaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpInmoCargosMaquinariaQuery();
				this.InitQuery(query);
			}
			return this.query;	
		}
		
		[BrowsableAttribute(false)]
		public ErpInmoCargosMaquinariaQuery Query
		{
			get
			{
				
					if (this.query == null)
					{
						this.query = new ErpInmoCargosMaquinariaQuery();
						InitQuery(this.query);
					}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery then builds and wires a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the shared query with the caller's and wires its load callback and connection
		/// to this entity. It then loads through Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpInmoCargosMaquinariaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		
		#endregion

		
	}
}
