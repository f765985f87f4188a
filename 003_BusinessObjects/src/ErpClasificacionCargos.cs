/*
 * Entity for one cargo classification row, with six child collections linked to it through their
 * ClasificaCargofk column. Each child collection is loaded lazily on first access, and only when
 * this entity already has an Id. Each one is also registered under its property name with
 * SetPostSave. After this entity is saved and its auto-increment Id is known, ApplyPostSaveKeys
 * copies that Id into every newly added child row. Query and GetDynamicQuery share one lazily
 * created query field, which QueryReset clears and Load replaces.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClasificacionCargos : esErpClasificacionCargos
	{
		#region ErpObrCargosGastosCollectionByClasificaCargofk - Zero To Many

		/// <summary>
		/// Cached child collection. Null means it has not been read yet or was discarded through
		/// the setter. ApplyPostSaveKeys reads this field rather than the property, so collections
		/// that were never touched are skipped and never trigger a load.
		/// </summary>
		ErpObrCargosGastosCollection _ErpObrCargosGastosCollectionByClasificaCargofk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosGastosCollection ErpObrCargosGastosCollectionByClasificaCargofk
		{
			get
			{
				// The collection is built and queried only on the first get. Later gets return the
				// same cached instance and do not see rows changed in the database afterwards.
				if(_ErpObrCargosGastosCollectionByClasificaCargofk == null)
				{
					_ErpObrCargosGastosCollectionByClasificaCargofk = new ErpObrCargosGastosCollection();
					// Copying the connection name makes the child loads and saves use the same
					// named connection as this entity.
					_ErpObrCargosGastosCollectionByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					// The registration key is the property name. The setter passes the same string
					// to RemovePostSave, so the two must stay identical.
					this.SetPostSave("ErpObrCargosGastosCollectionByClasificaCargofk", _ErpObrCargosGastosCollectionByClasificaCargofk);
					
					// For a new entity whose Id is still null, no query runs and the collection
					// starts empty. Rows added to it get their key later, in ApplyPostSaveKeys.
					if(this.Id != null)
					{
						// For example, with Id 7 this loads only the gastos rows whose
						// ClasificaCargofk is 7.
						_ErpObrCargosGastosCollectionByClasificaCargofk.Query.Where(_ErpObrCargosGastosCollectionByClasificaCargofk.Query.ClasificaCargofk == this.Id);
						_ErpObrCargosGastosCollectionByClasificaCargofk.Query.Load();

						// Auto-hook up Foreign Key
						_ErpObrCargosGastosCollectionByClasificaCargofk.fks.Add("ClasificaCargofk", this.Id);
					}
				}

				return _ErpObrCargosGastosCollectionByClasificaCargofk;
			}
			
			set
			{
				// The setter accepts only null, and any other value throws. Assigning null drops
				// both the cached collection and its post-save registration, so the next get
				// reloads from the database.
				if(value != null)	throw new Exception("'value' Must be null");
				if(_ErpObrCargosGastosCollectionByClasificaCargofk != null) 
				{ 
					this.RemovePostSave("ErpObrCargosGastosCollectionByClasificaCargofk"); 
					_ErpObrCargosGastosCollectionByClasificaCargofk = null;
					
				} 
			} 			
		}


		#endregion
		
		#region ErpObrCargosManoObraCollectionByClasificaCargofk - Zero To Many

		/// <summary>
		/// Same lazy-load, post-save and reset pattern as the gastos collection above, applied to
		/// the mano de obra child rows.
		/// </summary>
		ErpObrCargosManoObraCollection _ErpObrCargosManoObraCollectionByClasificaCargofk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosManoObraCollection ErpObrCargosManoObraCollectionByClasificaCargofk
		{
			get
			{
				if(_ErpObrCargosManoObraCollectionByClasificaCargofk == null)
				{
					_ErpObrCargosManoObraCollectionByClasificaCargofk = new ErpObrCargosManoObraCollection();
					_ErpObrCargosManoObraCollectionByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosManoObraCollectionByClasificaCargofk", _ErpObrCargosManoObraCollectionByClasificaCargofk);
					
					if(this.Id != null)
					{
						_ErpObrCargosManoObraCollectionByClasificaCargofk.Query.Where(_ErpObrCargosManoObraCollectionByClasificaCargofk.Query.ClasificaCargofk == this.Id);
						_ErpObrCargosManoObraCollectionByClasificaCargofk.Query.Load();

						// Auto-hook up Foreign Key
						_ErpObrCargosManoObraCollectionByClasificaCargofk.fks.Add("ClasificaCargofk", this.Id);
					}
				}

				return _ErpObrCargosManoObraCollectionByClasificaCargofk;
			}
			
			set
			{
				if(value != null)	throw new Exception("'value' Must be null");
				if(_ErpObrCargosManoObraCollectionByClasificaCargofk != null) 
				{ 
					this.RemovePostSave("ErpObrCargosManoObraCollectionByClasificaCargofk"); 
					_ErpObrCargosManoObraCollectionByClasificaCargofk = null;
					
				} 
			} 			
		}


		#endregion
		
		#region ErpObrCargosMaquinariaCollectionByClasificaCargofk - Zero To Many

		/// <summary>
		/// Same pattern as the gastos collection, filtered on ClasificaCargofk for the maquinaria
		/// child rows.
		/// </summary>
		ErpObrCargosMaquinariaCollection _ErpObrCargosMaquinariaCollectionByClasificaCargofk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMaquinariaCollection ErpObrCargosMaquinariaCollectionByClasificaCargofk
		{
			get
			{
				if(_ErpObrCargosMaquinariaCollectionByClasificaCargofk == null)
				{
					_ErpObrCargosMaquinariaCollectionByClasificaCargofk = new ErpObrCargosMaquinariaCollection();
					_ErpObrCargosMaquinariaCollectionByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosMaquinariaCollectionByClasificaCargofk", _ErpObrCargosMaquinariaCollectionByClasificaCargofk);
					
					if(this.Id != null)
					{
						_ErpObrCargosMaquinariaCollectionByClasificaCargofk.Query.Where(_ErpObrCargosMaquinariaCollectionByClasificaCargofk.Query.ClasificaCargofk == this.Id);
						_ErpObrCargosMaquinariaCollectionByClasificaCargofk.Query.Load();

						// Auto-hook up Foreign Key
						_ErpObrCargosMaquinariaCollectionByClasificaCargofk.fks.Add("ClasificaCargofk", this.Id);
					}
				}

				return _ErpObrCargosMaquinariaCollectionByClasificaCargofk;
			}
			
			set
			{
				if(value != null)	throw new Exception("'value' Must be null");
				if(_ErpObrCargosMaquinariaCollectionByClasificaCargofk != null) 
				{ 
					this.RemovePostSave("ErpObrCargosMaquinariaCollectionByClasificaCargofk"); 
					_ErpObrCargosMaquinariaCollectionByClasificaCargofk = null;
					
				} 
			} 			
		}


		#endregion
		
		#region ErpObrCargosMaterialesCollectionByClasificaCargofk - Zero To Many

		/// <summary>
		/// Same pattern as the gastos collection, filtered on ClasificaCargofk for the materiales
		/// child rows.
		/// </summary>
		ErpObrCargosMaterialesCollection _ErpObrCargosMaterialesCollectionByClasificaCargofk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMaterialesCollection ErpObrCargosMaterialesCollectionByClasificaCargofk
		{
			get
			{
				if(_ErpObrCargosMaterialesCollectionByClasificaCargofk == null)
				{
					_ErpObrCargosMaterialesCollectionByClasificaCargofk = new ErpObrCargosMaterialesCollection();
					_ErpObrCargosMaterialesCollectionByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosMaterialesCollectionByClasificaCargofk", _ErpObrCargosMaterialesCollectionByClasificaCargofk);
					
					if(this.Id != null)
					{
						_ErpObrCargosMaterialesCollectionByClasificaCargofk.Query.Where(_ErpObrCargosMaterialesCollectionByClasificaCargofk.Query.ClasificaCargofk == this.Id);
						_ErpObrCargosMaterialesCollectionByClasificaCargofk.Query.Load();

						// Auto-hook up Foreign Key
						_ErpObrCargosMaterialesCollectionByClasificaCargofk.fks.Add("ClasificaCargofk", this.Id);
					}
				}

				return _ErpObrCargosMaterialesCollectionByClasificaCargofk;
			}
			
			set
			{
				if(value != null)	throw new Exception("'value' Must be null");
				if(_ErpObrCargosMaterialesCollectionByClasificaCargofk != null) 
				{ 
					this.RemovePostSave("ErpObrCargosMaterialesCollectionByClasificaCargofk"); 
					_ErpObrCargosMaterialesCollectionByClasificaCargofk = null;
					
				} 
			} 			
		}


		#endregion
		
		#region ErpObrCargosTerceroCollectionByClasificaCargofk - Zero To Many

		/// <summary>
		/// Same pattern as the gastos collection, filtered on ClasificaCargofk for the tercero
		/// child rows.
		/// </summary>
		ErpObrCargosTerceroCollection _ErpObrCargosTerceroCollectionByClasificaCargofk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosTerceroCollection ErpObrCargosTerceroCollectionByClasificaCargofk
		{
			get
			{
				if(_ErpObrCargosTerceroCollectionByClasificaCargofk == null)
				{
					_ErpObrCargosTerceroCollectionByClasificaCargofk = new ErpObrCargosTerceroCollection();
					_ErpObrCargosTerceroCollectionByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosTerceroCollectionByClasificaCargofk", _ErpObrCargosTerceroCollectionByClasificaCargofk);
					
					if(this.Id != null)
					{
						_ErpObrCargosTerceroCollectionByClasificaCargofk.Query.Where(_ErpObrCargosTerceroCollectionByClasificaCargofk.Query.ClasificaCargofk == this.Id);
						_ErpObrCargosTerceroCollectionByClasificaCargofk.Query.Load();

						// Auto-hook up Foreign Key
						_ErpObrCargosTerceroCollectionByClasificaCargofk.fks.Add("ClasificaCargofk", this.Id);
					}
				}

				return _ErpObrCargosTerceroCollectionByClasificaCargofk;
			}
			
			set
			{
				if(value != null)	throw new Exception("'value' Must be null");
				if(_ErpObrCargosTerceroCollectionByClasificaCargofk != null) 
				{ 
					this.RemovePostSave("ErpObrCargosTerceroCollectionByClasificaCargofk"); 
					_ErpObrCargosTerceroCollectionByClasificaCargofk = null;
					
				} 
			} 			
		}


		#endregion
		
		#region ErpTmpObrCargosManoObraCollectionByClasificaCargofk - Zero To Many

		/// <summary>
		/// Same pattern as the gastos collection, filtered on ClasificaCargofk for the temporary
		/// mano de obra child rows.
		/// </summary>
		ErpTmpObrCargosManoObraCollection _ErpTmpObrCargosManoObraCollectionByClasificaCargofk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpTmpObrCargosManoObraCollection ErpTmpObrCargosManoObraCollectionByClasificaCargofk
		{
			get
			{
				if(_ErpTmpObrCargosManoObraCollectionByClasificaCargofk == null)
				{
					_ErpTmpObrCargosManoObraCollectionByClasificaCargofk = new ErpTmpObrCargosManoObraCollection();
					_ErpTmpObrCargosManoObraCollectionByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTmpObrCargosManoObraCollectionByClasificaCargofk", _ErpTmpObrCargosManoObraCollectionByClasificaCargofk);
					
					if(this.Id != null)
					{
						_ErpTmpObrCargosManoObraCollectionByClasificaCargofk.Query.Where(_ErpTmpObrCargosManoObraCollectionByClasificaCargofk.Query.ClasificaCargofk == this.Id);
						_ErpTmpObrCargosManoObraCollectionByClasificaCargofk.Query.Load();

						// Auto-hook up Foreign Key
						_ErpTmpObrCargosManoObraCollectionByClasificaCargofk.fks.Add("ClasificaCargofk", this.Id);
					}
				}

				return _ErpTmpObrCargosManoObraCollectionByClasificaCargofk;
			}
			
			set
			{
				if(value != null)	throw new Exception("'value' Must be null");
				if(_ErpTmpObrCargosManoObraCollectionByClasificaCargofk != null) 
				{ 
					this.RemovePostSave("ErpTmpObrCargosManoObraCollectionByClasificaCargofk"); 
					_ErpTmpObrCargosManoObraCollectionByClasificaCargofk = null;
					
				} 
			} 			
		}


		#endregion

		/// <summary>
		/// Returns one descriptor per child collection: its property name, its collection type, and
		/// a blank entity that supplies the item type. The name strings must match the property
		/// names above exactly.
		/// </summary>
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosGastosCollectionByClasificaCargofk", typeof(ErpObrCargosGastosCollection),new ErpObrCargosGastos()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosManoObraCollectionByClasificaCargofk", typeof(ErpObrCargosManoObraCollection),new ErpObrCargosManoObra()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosMaquinariaCollectionByClasificaCargofk", typeof(ErpObrCargosMaquinariaCollection),new ErpObrCargosMaquinaria()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosMaterialesCollectionByClasificaCargofk", typeof(ErpObrCargosMaterialesCollection),new ErpObrCargosMateriales()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosTerceroCollectionByClasificaCargofk", typeof(ErpObrCargosTerceroCollection),new ErpObrCargosTercero()));
			props.Add(new esPropertyDescriptor(this, "ErpTmpObrCargosManoObraCollectionByClasificaCargofk", typeof(ErpTmpObrCargosManoObraCollection),new ErpTmpObrCargosManoObra()));
			return props;
		}
		

		/// <summary>
		/// Nothing is applied before saving, because this class declares no parent-object
		/// properties whose keys would need copying in first.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Runs after this entity is saved, when its auto-increment Id exists. For example, if a
		/// new classification receives Id 15, each newly added row in every loaded collection gets
		/// ClasificaCargofk 15.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			if(_ErpObrCargosGastosCollectionByClasificaCargofk != null)
			{
				foreach(ErpObrCargosGastos obj in _ErpObrCargosGastosCollectionByClasificaCargofk)
				{
					// Only rows in the added state get the key. Loaded or modified rows keep the
					// ClasificaCargofk value they already have.
					if(obj.es.IsAdded)
					{
						obj.ClasificaCargofk = this.Id;
					}
				}
			}
			if(_ErpObrCargosManoObraCollectionByClasificaCargofk != null)
			{
				foreach(ErpObrCargosManoObra obj in _ErpObrCargosManoObraCollectionByClasificaCargofk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClasificaCargofk = this.Id;
					}
				}
			}
			if(_ErpObrCargosMaquinariaCollectionByClasificaCargofk != null)
			{
				foreach(ErpObrCargosMaquinaria obj in _ErpObrCargosMaquinariaCollectionByClasificaCargofk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClasificaCargofk = this.Id;
					}
				}
			}
			if(_ErpObrCargosMaterialesCollectionByClasificaCargofk != null)
			{
				foreach(ErpObrCargosMateriales obj in _ErpObrCargosMaterialesCollectionByClasificaCargofk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClasificaCargofk = this.Id;
					}
				}
			}
			if(_ErpObrCargosTerceroCollectionByClasificaCargofk != null)
			{
				foreach(ErpObrCargosTercero obj in _ErpObrCargosTerceroCollectionByClasificaCargofk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClasificaCargofk = this.Id;
					}
				}
			}
			if(_ErpTmpObrCargosManoObraCollectionByClasificaCargofk != null)
			{
				foreach(ErpTmpObrCargosManoObra obj in _ErpTmpObrCargosManoObraCollectionByClasificaCargofk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClasificaCargofk = this.Id;
					}
				}
			}
		}

		/// <summary>
		/// Empty because this class declares no one-to-one child objects whose keys would need
		/// applying.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		

		public ErpClasificacionCargos()
		{
		}

		/// <summary>
		/// Builds the entity from an existing DataRow through the base class, without running a
		/// query.
		/// </summary>
		public ErpClasificacionCargos(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpClasificacionCargosMetadata.Meta(); }
		}

		/// <summary>
		/// Both this override and the Query property create the query on first use and pass it to
		/// InitQuery. That way the base class and callers always share the same instance.
		/// </summary>
		protected override esErpClasificacionCargosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClasificacionCargosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		[System.ComponentModel.Browsable(false)]
		public ErpClasificacionCargosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClasificacionCargosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Dropping the query discards any Where clauses built so far. The next read of Query
		/// creates a fresh, hooked-up query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query with the one passed in and hooks it to this entity before
		/// loading. The result is whatever Query.Load reports.
		/// </summary>
		public bool Load(ErpClasificacionCargosQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		/// <summary>
		/// Backing field shared by Query, GetDynamicQuery, QueryReset and Load.
		/// </summary>
		private ErpClasificacionCargosQuery query;
	}
}
