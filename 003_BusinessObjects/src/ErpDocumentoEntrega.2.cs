/*
 * Adds the concrete query and entity types for delivery documents on top of the base classes in
 * ErpDocumentoEntrega.cs. The entity lazily loads two related objects: the lines whose
 * LineaSalidaDocFk equals its SalidaDocId, and the ErpPedidoCliente whose PedidoClienteId equals
 * its SalidaDocPedcltFk. SetPreSave registers the order to be saved before this document, and
 * SetPostSave registers the lines to be saved after it. ApplyPreSaveKeys and ApplyPostSaveKeys
 * copy keys the database has just assigned. esErpDocumentoEntregaQuery exposes each column as a
 * typed query item for Where clauses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

	
namespace BusinessObjects
{
	[Serializable]
	public class ErpDocumentoEntregaQuery : esErpDocumentoEntregaQuery
	{
		public ErpDocumentoEntregaQuery()
		{
			
		}
		
		public ErpDocumentoEntregaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

    [Serializable]	
	public class ErpDocumentoEntrega : esErpDocumentoEntrega
	{
		#region One To Many Relationships

		#region ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk - OneToMany_FK
		
		private ErpDocumentoEntregaLineasCollection _ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk;

		[XmlIgnore]
		public ErpDocumentoEntregaLineasCollection ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk
		{
			get
			{
				// Built on first access only; later reads return the same collection even if
				// SalidaDocId changes afterwards.
				if(this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk == null)
				{
					this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk = new ErpDocumentoEntregaLineasCollection();				
					this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk", this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk);
				
					// For an entity without a key yet, such as a new one, the collection stays
					// empty and no back reference is set; ApplyPostSaveKeys fills the key into
					// added lines later.
					if(this.SalidaDocId != null)
					{
						this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk.Query.Where(this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk.Query.LineaSalidaDocFk == this.SalidaDocId);	
						this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk.Query.Load();

						// Auto-hook up the collection's 'Back Reference' field (both keys are set)
						this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk.fks.Add(ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaDocFk, this.SalidaDocId);
					}
				}

                return this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk;
			}
			
			set
			{
				// Only null is accepted: assigning it drops the cached collection and its
				// post-save registration, so the next read loads the lines again from the
				// database.
				if (value != null) throw new Exception("'value' Must be null");
					
				if (this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk != null)
				{
					this.RemovePostSave("ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk");
					this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk = null;
				}
			}
		}
		#endregion
		#endregion
		#region ErpPedidoCliente - One To One
		
		/// <summary>
		/// Zero or One-To-One relationship 
		/// </summary>	
		[XmlIgnore]
		public ErpPedidoCliente UpToErpPedidoClienteBySalidaDocPedcltFk
		{
			get
			{
				// With no cached object and a null foreign key the getter returns null instead of
				// querying.
				if(this._UpToErpPedidoClienteBySalidaDocPedcltFk == null
					&& SalidaDocPedcltFk != null					)
				{
					this._UpToErpPedidoClienteBySalidaDocPedcltFk = new ErpPedidoCliente();
					this._UpToErpPedidoClienteBySalidaDocPedcltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPedidoClienteBySalidaDocPedcltFk", this._UpToErpPedidoClienteBySalidaDocPedcltFk);					
					this._UpToErpPedidoClienteBySalidaDocPedcltFk.Query.Where(this._UpToErpPedidoClienteBySalidaDocPedcltFk.Query.PedidoClienteId == this.SalidaDocPedcltFk);
					this._UpToErpPedidoClienteBySalidaDocPedcltFk.Query.Load();
				}
				
				return this._UpToErpPedidoClienteBySalidaDocPedcltFk;
			}
			
			set
			{
				// Any earlier pre-save registration is removed first, so only the newly assigned
				// object, if any, is saved ahead of this entity.
				this.RemovePreSave("UpToErpPedidoClienteBySalidaDocPedcltFk");
				

				if(value == null)
				{
					this.SalidaDocPedcltFk = null;
					this._UpToErpPedidoClienteBySalidaDocPedcltFk = null;
				}
				else
				{
					// Setting the key can clear the cached parent through the SalidaDocPedcltFk
					// setter, so the object must be stored after the key, as done here.
					this.SalidaDocPedcltFk = value.PedidoClienteId;
					this._UpToErpPedidoClienteBySalidaDocPedcltFk = value;
					this.SetPreSave("UpToErpPedidoClienteBySalidaDocPedcltFk", this._UpToErpPedidoClienteBySalidaDocPedcltFk);
				}
				
			}
		}
		#endregion
		



		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			#region ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk
			props.Add(new esPropertyDescriptor(this, "ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk", typeof(ErpDocumentoEntregaLineasCollection), new ErpDocumentoEntregaLineas()));
			#endregion

								
			return props;
		}
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{	
			// Copies the order's PedidoClienteId into the foreign key before saving, picking up a
			// value the database assigned when the order was saved first; deleted entities are
			// skipped.
			if (!this.es.IsDeleted && this._UpToErpPedidoClienteBySalidaDocPedcltFk != null)
			{
				this.SalidaDocPedcltFk = this._UpToErpPedidoClienteBySalidaDocPedcltFk.PedidoClienteId;
			}
		}
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			if(this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk != null)
			{
				foreach(ErpDocumentoEntregaLineas obj in this._ErpDocumentoEntregaLineasCollectionByLineaSalidaDocFk)
				{
					// Only newly added lines get the key; existing lines keep theirs. Example:
					// once this document is inserted and gets SalidaDocId 57, each added line gets
					// LineaSalidaDocFk 57.
					if(obj.es.IsAdded)
					{
						obj.LineaSalidaDocFk = this.SalidaDocId;
					}
				}
			}
		}

		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PostOneSave. Do not call this method.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
			 
		}

		public ErpDocumentoEntrega()
		{

		}

		public ErpDocumentoEntrega(DataRow row)
			: base(row)
		{

		}

		#region Dynamic/LINQ support methods
		
		/// <summary>
		/// Gets the metadata for the entity
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpDocumentoEntregaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Same lazy creation as Query; InitQuery binds the query's load callback and connection to
		/// this entity.
		/// </summary>
		protected override esErpDocumentoEntregaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDocumentoEntregaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
        /// Gets the ErpDocumentoEntregaQuery of this entity, creating it on first use.
        /// </summary>
        [BrowsableAttribute(false)]
		public ErpDocumentoEntregaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDocumentoEntregaQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the query with its Where conditions so the next access to Query starts from a
		/// fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces any existing one and is bound to this entity, so its results
		/// load into this object.
		/// </summary>
		public bool Load(ErpDocumentoEntregaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		private ErpDocumentoEntregaQuery query;
		#endregion		

    }


	[Serializable]
	abstract public class esErpDocumentoEntregaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpDocumentoEntregaMetadata.Meta();
			}	
		}
		
		#region Data Members, Properties [SalidaDocId, SalidaDocNumero, SalidaDocFecha, SalidaDocDep, SalidaDocObservacion, SalidaDocPedcltFk]
		
		
		/// <summary>
		/// Each property returns a new query item naming the column and its type; comparing it, as
		/// in query.SalidaDocId == 5, produces a condition for Where.
		/// </summary>
		public esQueryItem SalidaDocId
		{
			get { return new esQueryItem(this, ErpDocumentoEntregaMetadata.ColumnNames.SalidaDocId, esSystemType.Int32); }
		} 
						
		public esQueryItem SalidaDocNumero
		{
			get { return new esQueryItem(this, ErpDocumentoEntregaMetadata.ColumnNames.SalidaDocNumero, esSystemType.Int32); }
		} 
						
		public esQueryItem SalidaDocFecha
		{
			get { return new esQueryItem(this, ErpDocumentoEntregaMetadata.ColumnNames.SalidaDocFecha, esSystemType.DateTime); }
		} 
						
		public esQueryItem SalidaDocDep
		{
			get { return new esQueryItem(this, ErpDocumentoEntregaMetadata.ColumnNames.SalidaDocDep, esSystemType.Int32); }
		} 
						
		public esQueryItem SalidaDocObservacion
		{
			get { return new esQueryItem(this, ErpDocumentoEntregaMetadata.ColumnNames.SalidaDocObservacion, esSystemType.String); }
		} 
						
		public esQueryItem SalidaDocPedcltFk
		{
			get { return new esQueryItem(this, ErpDocumentoEntregaMetadata.ColumnNames.SalidaDocPedcltFk, esSystemType.Int32); }
		} 
	
		#endregion
		
	}
}
