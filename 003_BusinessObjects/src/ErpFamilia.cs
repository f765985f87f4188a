/*
 * Adds navigation to the ErpFamilia entity between a family row and its related rows. It covers a
 * many-to-many link to discount vouchers through the crm_vale_familias mapping table, ten lazily
 * loaded child collections filtered on this family's FamiliaId, and a parent family reached
 * through FamiliaPrincipalFk. Each navigation property builds its target on first read, copies
 * this entity's connection name onto it, and registers it with the base class under its own
 * property name as a pre-save or post-save dependent. Setting a collection property to null drops
 * the cached copy and its registration. ApplyPreSaveKeys and ApplyPostSaveKeys copy keys between
 * this entity and those registered objects during a hierarchical save.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Entity class for a family. Every relation property keeps its own private cache field, which
	/// stays null until the first read. Registration names passed to SetPostSave, SetPreSave,
	/// RemovePostSave and RemovePreSave must match exactly between each pair of calls, or clearing
	/// a property leaves a stale registration behind.
	/// </summary>
	[Serializable]
	public class ErpFamilia : esErpFamilia
	{
		#region ManyToManyUpToCrmValesDescuentoCollection

		// 'UpToCrmValesDescuentoCollection' is ManyToMany
		// It's CollectionType is 'CrmValesDescuentoCollection'
		// MappingTable : crm_vale_familias
		// ForeignKey : id_familia
		// FieldName : id_vale
		// ForeignKey : id_vale
		// FieldName : id_familia

		[System.Xml.Serialization.XmlIgnore]
		public CrmValesDescuentoCollection UpToCrmValesDescuentoCollection
		{
			get
			{
				// The voucher collection is built and loaded only once. Later reads return the
				// cached instance until the setter below clears it.
				if(this._UpToCrmValesDescuentoCollection == null)
				{
					this._UpToCrmValesDescuentoCollection = new CrmValesDescuentoCollection();
					// The child collection uses the same named connection as this entity, so its
					// load and save go to the same database.
					this._UpToCrmValesDescuentoCollection.es.Connection.Name = this.es.Connection.Name;
					// This registers the collection as a post-save dependent under the property
					// name. The setter removes the registration with the same key.
					this.SetPostSave("UpToCrmValesDescuentoCollection", this._UpToCrmValesDescuentoCollection);
					// The collection is filled through the mapping table using this family's
					// FamiliaId. The id is passed as it is, and the HasValue check made by the
					// zero-to-many getters below is not made here.
					this._UpToCrmValesDescuentoCollection.ManyToManyErpFamiliaCollection(this.FamiliaId);
				}
				return this._UpToCrmValesDescuentoCollection;
			}
			
			// The only value accepted is null, which resets the cache. Any other value throws, so
			// a caller cannot swap in a different collection.
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._UpToCrmValesDescuentoCollection != null) 
				{ 
					// The post-save registration is dropped before the cache is cleared, so a
					// later save no longer includes the discarded collection.
					this.RemovePostSave("UpToCrmValesDescuentoCollection"); 
					this._UpToCrmValesDescuentoCollection = null; 
				} 
			} 
		}
		
		/// <summary>
		/// Associate CrmValesDescuento to UpToCrmValesDescuentoCollection
		/// </summary>
		public void AssociateCrmValesDescuentoCollection(CrmValesDescuento entity)
		{
			// Association rows are buffered in a collection kept apart from
			// CrmValeFamiliasCollectionByIdFamilia, even though both hold crm_vale_familias rows.
			// It is created on the first associate or dissociate call and then reused.
			if (this._CrmValeFamiliasCollection == null)
			{
				this._CrmValeFamiliasCollection = new CrmValeFamiliasCollection();
				this._CrmValeFamiliasCollection.es.Connection.Name = this.es.Connection.Name;				
				// This registers the buffer for post-save, so its added and deleted mapping rows
				// are written after this family is saved.
				this.SetPostSave("CrmValeFamiliasCollection", this._CrmValeFamiliasCollection);
			}
			
			// Create the association object 
			CrmValeFamilias obj = this._CrmValeFamiliasCollection.AddNew();   
			// For an unsaved family, FamiliaId may still be null here. ApplyPostSaveKeys later
			// overwrites IdFamilia on every added row with the saved id. For example, a new family
			// that receives id 42 on insert gets 42 written into this row before the row is saved.
			// Only the mapping row is queued; an already loaded UpToCrmValesDescuentoCollection is
			// not changed.
			obj.IdFamilia = this.FamiliaId;
			obj.IdVale = entity.IdVale;
		}

		/// <summary>
		/// Dissociate CrmValesDescuento from UpToCrmValesDescuentoCollection
		/// </summary>
		public void DissociateCrmValesDescuentoCollection(CrmValesDescuento entity)
		{
			if (this._CrmValeFamiliasCollection == null)
			{
				this._CrmValeFamiliasCollection = new CrmValeFamiliasCollection();
				this._CrmValeFamiliasCollection.es.Connection.Name = this.es.Connection.Name;				
				this.SetPostSave("CrmValeFamiliasCollection", this._CrmValeFamiliasCollection);
			}
			// Create the association object 
			CrmValeFamilias obj = this._CrmValeFamiliasCollection.AddNew();
			// Dissociation builds a mapping row with the same pair of ids instead of loading the
			// existing one from the database.
			obj.IdFamilia = this.FamiliaId;
			obj.IdVale = entity.IdVale;
			// AcceptChanges first makes the new row look already persisted. MarkAsDeleted then
			// flags it for deletion rather than discarding it as an unsaved insert. Because the
			// row is no longer in the added state, ApplyPostSaveKeys leaves its IdFamilia alone.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		/// <summary>
		/// Cache for the voucher collection reached through the mapping table. Null means it has
		/// not been read yet, or that it was cleared.
		/// </summary>
		private CrmValesDescuentoCollection _UpToCrmValesDescuentoCollection;
		/// <summary>
		/// Buffer of pending crm_vale_familias inserts and deletes created by the associate and
		/// dissociate methods. Null until one of them is first called.
		/// </summary>
		private CrmValeFamiliasCollection _CrmValeFamiliasCollection;
		#endregion
			
		#region crm_vale_familiasCollectionByIdFamilia - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmValeFamiliasCollection CrmValeFamiliasCollectionByIdFamilia
		{
			get
			{
				// Each zero-to-many getter below follows the same pattern as this one. It creates
				// the collection, shares the connection name, registers it for post-save, and
				// queries only when this family has an id.
				if(this._CrmValeFamiliasCollectionByIdFamilia == null)
				{
					this._CrmValeFamiliasCollectionByIdFamilia = new CrmValeFamiliasCollection();
					this._CrmValeFamiliasCollectionByIdFamilia.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmValeFamiliasCollectionByIdFamilia", this._CrmValeFamiliasCollectionByIdFamilia);
				
					// For a family not yet saved, FamiliaId has no value, so the collection stays
					// empty and no query runs. Children added to it get their IdFamilia from
					// ApplyPostSaveKeys once this family has been saved.
					if (this.FamiliaId.HasValue)
					{
						// The query loads the mapping rows whose id_familia equals this family's
						// FamiliaId.
						this._CrmValeFamiliasCollectionByIdFamilia.Query.Where(this._CrmValeFamiliasCollectionByIdFamilia.Query.IdFamilia == this.FamiliaId);
						this._CrmValeFamiliasCollectionByIdFamilia.Query.Load();

						// Auto-hookup Foreign Keys
						this._CrmValeFamiliasCollectionByIdFamilia.fks.Add("id_familia", this.FamiliaId);
					}
				}
				
				// The same instance is returned on every read until the setter resets it.
				return this._CrmValeFamiliasCollectionByIdFamilia;
			}
			
			set 
			{ 
				// Only null is accepted; any other value throws. Null discards the cached rows so
				// the next read queries again.
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._CrmValeFamiliasCollectionByIdFamilia != null) 
				{
					// The registration is removed by the same key used in the getter, so the
					// discarded collection is no longer saved with this family.
					this.RemovePostSave("CrmValeFamiliasCollectionByIdFamilia"); 
					this._CrmValeFamiliasCollectionByIdFamilia = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for the crm_vale_familias rows whose id_familia points at this family.
		/// </summary>
		private CrmValeFamiliasCollection _CrmValeFamiliasCollectionByIdFamilia;
		#endregion
		
		#region erp_configuracion_obrasCollectionByFamFinGasto - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByFamFinGasto
		{
			get
			{
				if(this._ErpConfiguracionObrasCollectionByFamFinGasto == null)
				{
					// This is one of six ErpConfiguracionObras collections, and each filters on a
					// different family column. This one uses FamFinGasto.
					this._ErpConfiguracionObrasCollectionByFamFinGasto = new ErpConfiguracionObrasCollection();
					this._ErpConfiguracionObrasCollectionByFamFinGasto.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConfiguracionObrasCollectionByFamFinGasto", this._ErpConfiguracionObrasCollectionByFamFinGasto);
				
					if (this.FamiliaId.HasValue)
					{
						// Only rows whose FamFinGasto equals this family's id are loaded. Rows
						// that reference this family through another column show up only in the
						// matching sibling property.
						this._ErpConfiguracionObrasCollectionByFamFinGasto.Query.Where(this._ErpConfiguracionObrasCollectionByFamFinGasto.Query.FamFinGasto == this.FamiliaId);
						this._ErpConfiguracionObrasCollectionByFamFinGasto.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpConfiguracionObrasCollectionByFamFinGasto.fks.Add("FamFinGasto", this.FamiliaId);
					}
				}
				
				return this._ErpConfiguracionObrasCollectionByFamFinGasto;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpConfiguracionObrasCollectionByFamFinGasto != null) 
				{
					this.RemovePostSave("ErpConfiguracionObrasCollectionByFamFinGasto"); 
					this._ErpConfiguracionObrasCollectionByFamFinGasto = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for ErpConfiguracionObras rows linked through FamFinGasto.
		/// </summary>
		private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByFamFinGasto;
		#endregion

		#region erp_configuracion_obrasCollectionByFamFinManoObra - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByFamFinManoObra
		{
			get
			{
				if(this._ErpConfiguracionObrasCollectionByFamFinManoObra == null)
				{
					this._ErpConfiguracionObrasCollectionByFamFinManoObra = new ErpConfiguracionObrasCollection();
					this._ErpConfiguracionObrasCollectionByFamFinManoObra.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConfiguracionObrasCollectionByFamFinManoObra", this._ErpConfiguracionObrasCollectionByFamFinManoObra);
				
					if (this.FamiliaId.HasValue)
					{
						// The filter is on FamFinManoObra, the fin labour-family column of
						// ErpConfiguracionObras.
						this._ErpConfiguracionObrasCollectionByFamFinManoObra.Query.Where(this._ErpConfiguracionObrasCollectionByFamFinManoObra.Query.FamFinManoObra == this.FamiliaId);
						this._ErpConfiguracionObrasCollectionByFamFinManoObra.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpConfiguracionObrasCollectionByFamFinManoObra.fks.Add("FamFinManoObra", this.FamiliaId);
					}
				}
				
				return this._ErpConfiguracionObrasCollectionByFamFinManoObra;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpConfiguracionObrasCollectionByFamFinManoObra != null) 
				{
					this.RemovePostSave("ErpConfiguracionObrasCollectionByFamFinManoObra"); 
					this._ErpConfiguracionObrasCollectionByFamFinManoObra = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for ErpConfiguracionObras rows linked through FamFinManoObra.
		/// </summary>
		private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByFamFinManoObra;
		#endregion

		#region erp_configuracion_obrasCollectionByFamFinMaquinaria - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByFamFinMaquinaria
		{
			get
			{
				if(this._ErpConfiguracionObrasCollectionByFamFinMaquinaria == null)
				{
					this._ErpConfiguracionObrasCollectionByFamFinMaquinaria = new ErpConfiguracionObrasCollection();
					this._ErpConfiguracionObrasCollectionByFamFinMaquinaria.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConfiguracionObrasCollectionByFamFinMaquinaria", this._ErpConfiguracionObrasCollectionByFamFinMaquinaria);
				
					if (this.FamiliaId.HasValue)
					{
						// The filter is on FamFinMaquinaria. Otherwise this getter is identical to
						// the other ErpConfiguracionObras getters.
						this._ErpConfiguracionObrasCollectionByFamFinMaquinaria.Query.Where(this._ErpConfiguracionObrasCollectionByFamFinMaquinaria.Query.FamFinMaquinaria == this.FamiliaId);
						this._ErpConfiguracionObrasCollectionByFamFinMaquinaria.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpConfiguracionObrasCollectionByFamFinMaquinaria.fks.Add("FamFinMaquinaria", this.FamiliaId);
					}
				}
				
				return this._ErpConfiguracionObrasCollectionByFamFinMaquinaria;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpConfiguracionObrasCollectionByFamFinMaquinaria != null) 
				{
					this.RemovePostSave("ErpConfiguracionObrasCollectionByFamFinMaquinaria"); 
					this._ErpConfiguracionObrasCollectionByFamFinMaquinaria = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for ErpConfiguracionObras rows linked through FamFinMaquinaria.
		/// </summary>
		private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByFamFinMaquinaria;
		#endregion

		#region erp_configuracion_obrasCollectionByFamiIniGasto - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByFamiIniGasto
		{
			get
			{
				if(this._ErpConfiguracionObrasCollectionByFamiIniGasto == null)
				{
					this._ErpConfiguracionObrasCollectionByFamiIniGasto = new ErpConfiguracionObrasCollection();
					this._ErpConfiguracionObrasCollectionByFamiIniGasto.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConfiguracionObrasCollectionByFamiIniGasto", this._ErpConfiguracionObrasCollectionByFamiIniGasto);
				
					if (this.FamiliaId.HasValue)
					{
						// The filter is on FamiIniGasto, the spelling this column has in the query
						// and entity properties.
						this._ErpConfiguracionObrasCollectionByFamiIniGasto.Query.Where(this._ErpConfiguracionObrasCollectionByFamiIniGasto.Query.FamiIniGasto == this.FamiliaId);
						this._ErpConfiguracionObrasCollectionByFamiIniGasto.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpConfiguracionObrasCollectionByFamiIniGasto.fks.Add("FamiIniGasto", this.FamiliaId);
					}
				}
				
				return this._ErpConfiguracionObrasCollectionByFamiIniGasto;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpConfiguracionObrasCollectionByFamiIniGasto != null) 
				{
					this.RemovePostSave("ErpConfiguracionObrasCollectionByFamiIniGasto"); 
					this._ErpConfiguracionObrasCollectionByFamiIniGasto = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for ErpConfiguracionObras rows linked through FamiIniGasto.
		/// </summary>
		private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByFamiIniGasto;
		#endregion

		#region erp_configuracion_obrasCollectionByFamIniManoObra - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByFamIniManoObra
		{
			get
			{
				if(this._ErpConfiguracionObrasCollectionByFamIniManoObra == null)
				{
					this._ErpConfiguracionObrasCollectionByFamIniManoObra = new ErpConfiguracionObrasCollection();
					this._ErpConfiguracionObrasCollectionByFamIniManoObra.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConfiguracionObrasCollectionByFamIniManoObra", this._ErpConfiguracionObrasCollectionByFamIniManoObra);
				
					if (this.FamiliaId.HasValue)
					{
						// The filter is on FamIniManoObra.
						this._ErpConfiguracionObrasCollectionByFamIniManoObra.Query.Where(this._ErpConfiguracionObrasCollectionByFamIniManoObra.Query.FamIniManoObra == this.FamiliaId);
						this._ErpConfiguracionObrasCollectionByFamIniManoObra.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpConfiguracionObrasCollectionByFamIniManoObra.fks.Add("FamIniManoObra", this.FamiliaId);
					}
				}
				
				return this._ErpConfiguracionObrasCollectionByFamIniManoObra;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpConfiguracionObrasCollectionByFamIniManoObra != null) 
				{
					this.RemovePostSave("ErpConfiguracionObrasCollectionByFamIniManoObra"); 
					this._ErpConfiguracionObrasCollectionByFamIniManoObra = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for ErpConfiguracionObras rows linked through FamIniManoObra.
		/// </summary>
		private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByFamIniManoObra;
		#endregion

		#region erp_configuracion_obrasCollectionByFamIniMaquinaria - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByFamIniMaquinaria
		{
			get
			{
				if(this._ErpConfiguracionObrasCollectionByFamIniMaquinaria == null)
				{
					this._ErpConfiguracionObrasCollectionByFamIniMaquinaria = new ErpConfiguracionObrasCollection();
					this._ErpConfiguracionObrasCollectionByFamIniMaquinaria.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConfiguracionObrasCollectionByFamIniMaquinaria", this._ErpConfiguracionObrasCollectionByFamIniMaquinaria);
				
					if (this.FamiliaId.HasValue)
					{
						// The filter is on FamIniMaquinaria.
						this._ErpConfiguracionObrasCollectionByFamIniMaquinaria.Query.Where(this._ErpConfiguracionObrasCollectionByFamIniMaquinaria.Query.FamIniMaquinaria == this.FamiliaId);
						this._ErpConfiguracionObrasCollectionByFamIniMaquinaria.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpConfiguracionObrasCollectionByFamIniMaquinaria.fks.Add("FamIniMaquinaria", this.FamiliaId);
					}
				}
				
				return this._ErpConfiguracionObrasCollectionByFamIniMaquinaria;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpConfiguracionObrasCollectionByFamIniMaquinaria != null) 
				{
					this.RemovePostSave("ErpConfiguracionObrasCollectionByFamIniMaquinaria"); 
					this._ErpConfiguracionObrasCollectionByFamIniMaquinaria = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for ErpConfiguracionObras rows linked through FamIniMaquinaria.
		/// </summary>
		private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByFamIniMaquinaria;
		#endregion

		#region erp_dependientes_familiasCollectionByIdFamiliaFk - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientesFamiliasCollection ErpDependientesFamiliasCollectionByIdFamiliaFk
		{
			get
			{
				if(this._ErpDependientesFamiliasCollectionByIdFamiliaFk == null)
				{
					this._ErpDependientesFamiliasCollectionByIdFamiliaFk = new ErpDependientesFamiliasCollection();
					this._ErpDependientesFamiliasCollectionByIdFamiliaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDependientesFamiliasCollectionByIdFamiliaFk", this._ErpDependientesFamiliasCollectionByIdFamiliaFk);
				
					if (this.FamiliaId.HasValue)
					{
						// This loads the ErpDependientesFamilias rows whose IdFamiliaFk equals
						// this family's id.
						this._ErpDependientesFamiliasCollectionByIdFamiliaFk.Query.Where(this._ErpDependientesFamiliasCollectionByIdFamiliaFk.Query.IdFamiliaFk == this.FamiliaId);
						this._ErpDependientesFamiliasCollectionByIdFamiliaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpDependientesFamiliasCollectionByIdFamiliaFk.fks.Add("id_familia_fk", this.FamiliaId);
					}
				}
				
				return this._ErpDependientesFamiliasCollectionByIdFamiliaFk;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpDependientesFamiliasCollectionByIdFamiliaFk != null) 
				{
					this.RemovePostSave("ErpDependientesFamiliasCollectionByIdFamiliaFk"); 
					this._ErpDependientesFamiliasCollectionByIdFamiliaFk = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for ErpDependientesFamilias rows linked through IdFamiliaFk.
		/// </summary>
		private ErpDependientesFamiliasCollection _ErpDependientesFamiliasCollectionByIdFamiliaFk;
		#endregion

		#region erp_distribuidores_familiasCollectionByIdFamiliaFk - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDistribuidoresFamiliasCollection ErpDistribuidoresFamiliasCollectionByIdFamiliaFk
		{
			get
			{
				if(this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk == null)
				{
					this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk = new ErpDistribuidoresFamiliasCollection();
					this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDistribuidoresFamiliasCollectionByIdFamiliaFk", this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk);
				
					if (this.FamiliaId.HasValue)
					{
						// This loads the ErpDistribuidoresFamilias rows whose IdFamiliaFk equals
						// this family's id.
						this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk.Query.Where(this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk.Query.IdFamiliaFk == this.FamiliaId);
						this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk.fks.Add("id_familia_fk", this.FamiliaId);
					}
				}
				
				return this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk != null) 
				{
					this.RemovePostSave("ErpDistribuidoresFamiliasCollectionByIdFamiliaFk"); 
					this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for ErpDistribuidoresFamilias rows linked through IdFamiliaFk.
		/// </summary>
		private ErpDistribuidoresFamiliasCollection _ErpDistribuidoresFamiliasCollectionByIdFamiliaFk;
		#endregion

		#region erp_familiaCollectionByFamiliaPrincipalFk - Zero To Many
			
		/// <summary>
		/// Zero To Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFamiliaCollection ErpFamiliaCollectionByFamiliaPrincipalFk
		{
			get
			{
				if(this._ErpFamiliaCollectionByFamiliaPrincipalFk == null)
				{
					// This is a self-reference: the collection holds other ErpFamilia rows whose
					// FamiliaPrincipalFk points at this family.
					this._ErpFamiliaCollectionByFamiliaPrincipalFk = new ErpFamiliaCollection();
					this._ErpFamiliaCollectionByFamiliaPrincipalFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpFamiliaCollectionByFamiliaPrincipalFk", this._ErpFamiliaCollectionByFamiliaPrincipalFk);
				
					if (this.FamiliaId.HasValue)
					{
						// Only direct children are loaded. Deeper levels have to be read through
						// each child's own property.
						this._ErpFamiliaCollectionByFamiliaPrincipalFk.Query.Where(this._ErpFamiliaCollectionByFamiliaPrincipalFk.Query.FamiliaPrincipalFk == this.FamiliaId);
						this._ErpFamiliaCollectionByFamiliaPrincipalFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpFamiliaCollectionByFamiliaPrincipalFk.fks.Add("familia_principal_fk", this.FamiliaId);
					}
				}
				
				return this._ErpFamiliaCollectionByFamiliaPrincipalFk;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpFamiliaCollectionByFamiliaPrincipalFk != null) 
				{
					this.RemovePostSave("ErpFamiliaCollectionByFamiliaPrincipalFk"); 
					this._ErpFamiliaCollectionByFamiliaPrincipalFk = null;
				} 
			} 			
		}

		/// <summary>
		/// Cache for the child families whose FamiliaPrincipalFk is this family's id.
		/// </summary>
		private ErpFamiliaCollection _ErpFamiliaCollectionByFamiliaPrincipalFk;
		#endregion

		#region UpToErpFamiliaByFamiliaPrincipalFk - One To One
		/// <summary>
		/// One To One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFamilia UpToErpFamiliaByFamiliaPrincipalFk
		{
			get
			{
				// The parent is loaded only when this family has a FamiliaPrincipalFk. Otherwise
				// the getter returns null and nothing is registered.
				if(this._UpToErpFamiliaByFamiliaPrincipalFk == null && FamiliaPrincipalFk != null)
				{
					this._UpToErpFamiliaByFamiliaPrincipalFk = new ErpFamilia();
					this._UpToErpFamiliaByFamiliaPrincipalFk.es.Connection.Name = this.es.Connection.Name;
					// This registers the parent as a pre-save dependent, unlike the child
					// collections, which are post-save. The parent's key has to exist before this
					// row can store it.
					this.SetPreSave("UpToErpFamiliaByFamiliaPrincipalFk", this._UpToErpFamiliaByFamiliaPrincipalFk);
					// The parent is looked up by matching its FamiliaId against this row's
					// FamiliaPrincipalFk.
					this._UpToErpFamiliaByFamiliaPrincipalFk.Query.Where(this._UpToErpFamiliaByFamiliaPrincipalFk.Query.FamiliaId == this.FamiliaPrincipalFk);
					this._UpToErpFamiliaByFamiliaPrincipalFk.Query.Load();
				}
				
				return this._UpToErpFamiliaByFamiliaPrincipalFk;
			}
			
			set
			{
				// Any earlier pre-save registration is removed first, so replacing the parent
				// never leaves the old one registered.
				this.RemovePreSave("UpToErpFamiliaByFamiliaPrincipalFk");
				

				if(value == null)
				{
					// Assigning null detaches this family from its parent by clearing both the
					// foreign key and the cache.
					this.FamiliaPrincipalFk = null;
					this._UpToErpFamiliaByFamiliaPrincipalFk = null;
				}
				else
				{
					// The foreign key is copied from the new parent at once. If that parent is
					// unsaved and its FamiliaId is null, ApplyPreSaveKeys copies the real id
					// later, during the save.
					this.FamiliaPrincipalFk = value.FamiliaId;
					this._UpToErpFamiliaByFamiliaPrincipalFk = value;
					// The new parent is registered for pre-save, so it is saved before this row.
					this.SetPreSave("UpToErpFamiliaByFamiliaPrincipalFk", this._UpToErpFamiliaByFamiliaPrincipalFk);
				}
				
			}
		}
		#endregion

		/// <summary>
		/// This lists the ten zero-to-many collections for hierarchical binding, each paired with
		/// its collection type and an empty prototype entity. The voucher many-to-many and the
		/// parent reference are not listed.
		/// </summary>
		protected override List< esPropertyDescriptor > GetHierarchicalProperties()
		{
			// The list is rebuilt on each call. Each descriptor's name must match a property
			// above.
			List< esPropertyDescriptor > props = new List< esPropertyDescriptor >();
			props.Add(new esPropertyDescriptor(this, "CrmValeFamiliasCollectionByIdFamilia", typeof(CrmValeFamiliasCollection), new CrmValeFamilias()));
			props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByFamFinGasto", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
			props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByFamFinManoObra", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
			props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByFamFinMaquinaria", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
			props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByFamiIniGasto", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
			props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByFamIniManoObra", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
			props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByFamIniMaquinaria", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
			props.Add(new esPropertyDescriptor(this, "ErpDependientesFamiliasCollectionByIdFamiliaFk", typeof(ErpDependientesFamiliasCollection), new ErpDependientesFamilias()));
			props.Add(new esPropertyDescriptor(this, "ErpDistribuidoresFamiliasCollectionByIdFamiliaFk", typeof(ErpDistribuidoresFamiliasCollection), new ErpDistribuidoresFamilias()));
			props.Add(new esPropertyDescriptor(this, "ErpFamiliaCollectionByFamiliaPrincipalFk", typeof(ErpFamiliaCollection), new ErpFamilia()));
			return props;
		}
		

		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{			
			// The key is copied only when a parent was assigned or loaded and this row is not
			// being deleted. For example, a parent saved with FamiliaId 7 sets FamiliaPrincipalFk
			// to 7 just before this row is written.
			if(!this.es.IsDeleted && this._UpToErpFamiliaByFamiliaPrincipalFk != null)
			{
				this.FamiliaPrincipalFk = this._UpToErpFamiliaByFamiliaPrincipalFk.FamiliaId;
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{			
			// Every cached collection is checked for null first, since collections never read and
			// never associated were not created.
			if(this._CrmValeFamiliasCollection != null)
			{
				// The association buffer can hold both added rows and rows marked for deletion.
				foreach(CrmValeFamilias obj in this._CrmValeFamiliasCollection)
				{
					// Only rows in the added state receive the key. Loaded rows already hold this
					// family's id because of how they were queried, and dissociated rows keep the
					// value given to them.
					if(obj.es.IsAdded)
					{
						obj.IdFamilia = this.FamiliaId;
					}
				}
			}			
			// Children added to the read collection are given the family id in the same way as the
			// buffer above.
			if(this._CrmValeFamiliasCollectionByIdFamilia != null)
			{
				foreach(CrmValeFamilias obj in this._CrmValeFamiliasCollectionByIdFamilia)
				{
					if(obj.es.IsAdded)
					{
						obj.IdFamilia = this.FamiliaId;
					}
				}
			}
			// Each of the six ErpConfiguracionObras collections writes FamiliaId into its own
			// column, so a row added through FamFinGasto changes only FamFinGasto.
			if(this._ErpConfiguracionObrasCollectionByFamFinGasto != null)
			{
				foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByFamFinGasto)
				{
					if(obj.es.IsAdded)
					{
						obj.FamFinGasto = this.FamiliaId;
					}
				}
			}
			if(this._ErpConfiguracionObrasCollectionByFamFinManoObra != null)
			{
				foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByFamFinManoObra)
				{
					if(obj.es.IsAdded)
					{
						obj.FamFinManoObra = this.FamiliaId;
					}
				}
			}
			if(this._ErpConfiguracionObrasCollectionByFamFinMaquinaria != null)
			{
				foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByFamFinMaquinaria)
				{
					if(obj.es.IsAdded)
					{
						obj.FamFinMaquinaria = this.FamiliaId;
					}
				}
			}
			if(this._ErpConfiguracionObrasCollectionByFamiIniGasto != null)
			{
				foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByFamiIniGasto)
				{
					if(obj.es.IsAdded)
					{
						obj.FamiIniGasto = this.FamiliaId;
					}
				}
			}
			if(this._ErpConfiguracionObrasCollectionByFamIniManoObra != null)
			{
				foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByFamIniManoObra)
				{
					if(obj.es.IsAdded)
					{
						obj.FamIniManoObra = this.FamiliaId;
					}
				}
			}
			if(this._ErpConfiguracionObrasCollectionByFamIniMaquinaria != null)
			{
				foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByFamIniMaquinaria)
				{
					if(obj.es.IsAdded)
					{
						obj.FamIniMaquinaria = this.FamiliaId;
					}
				}
			}
			// For the two collections keyed on IdFamiliaFk, added rows get IdFamiliaFk set.
			if(this._ErpDependientesFamiliasCollectionByIdFamiliaFk != null)
			{
				foreach(ErpDependientesFamilias obj in this._ErpDependientesFamiliasCollectionByIdFamiliaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdFamiliaFk = this.FamiliaId;
					}
				}
			}
			if(this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk != null)
			{
				foreach(ErpDistribuidoresFamilias obj in this._ErpDistribuidoresFamiliasCollectionByIdFamiliaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdFamiliaFk = this.FamiliaId;
					}
				}
			}
			// Added child families get FamiliaPrincipalFk set to this family's id. The parent's
			// own id is therefore stored before those children are saved.
			if(this._ErpFamiliaCollectionByFamiliaPrincipalFk != null)
			{
				foreach(ErpFamilia obj in this._ErpFamiliaCollectionByFamiliaPrincipalFk)
				{
					if(obj.es.IsAdded)
					{
						obj.FamiliaPrincipalFk = this.FamiliaId;
					}
				}
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{			
		}
		#region Protected Query Methods
		/// <summary>
		/// Creates an empty family entity. Its query and every relation cache start out null.
		/// </summary>
		public ErpFamilia()
		{
		}

		/// <summary>
		/// Builds the entity from an existing DataRow by passing the row to the base constructor.
		/// </summary>
		public ErpFamilia(DataRow row) : base(row)
		{
		}
		
		#region Overrides - EntitySpaces Magic! 😉
		/// <summary>
		/// Column and table metadata come from ErpFamiliaMetadata.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpFamiliaMetadata.Meta(); }
		}
		
		/// <summary>
		/// This shares the same lazily created query field with the Query property, so both hand
		/// back one instance until QueryReset.
		/// </summary>
		protected override esErpFamiliaQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpFamiliaQuery();
				// InitQuery runs once, on the newly created query, before the query is returned.
				InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// The query is hidden from design-time property browsers.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpFamiliaQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpFamiliaQuery();
					InitQuery(query);
				}
				// The cast is valid because this class only ever stores ErpFamiliaQuery instances
				// in the field.
				return (ErpFamiliaQuery)query;
			}
		}
		
		/// <summary>
		/// Clearing the field means the next use of Query or GetDynamicQuery builds and initialises
		/// a new query, dropping any conditions added before.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpFamiliaQuery query)
		{
			// The caller's query replaces the stored one. It is initialised here, then loaded
			// through the Query property, which returns that same instance because the field is no
			// longer null.
			this.query = query;
			InitQuery(this.query);
			// The result is whatever the query's Load returns.
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Query shared by Query, GetDynamicQuery and Load. Null until first use, or after
		/// QueryReset.
		/// </summary>
		private ErpFamiliaQuery query;
		#endregion
	}
}
