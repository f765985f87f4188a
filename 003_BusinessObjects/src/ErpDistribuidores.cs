/*
 * Represents one distributor row as an EntitySpaces entity and exposes its related data: eight
 * child collections whose foreign key matches DistribuidorId, plus an upward link to a parent
 * distributor through IdPadre, so distributors can form a tree. Each collection is created on
 * first read with this entity's connection name. It is queried only when DistribuidorId has a
 * value, and it is registered by property name with SetPostSave; the parent is registered with
 * SetPreSave. During save, ApplyPreSaveKeys copies the parent's key into IdPadre and
 * ApplyPostSaveKeys pushes DistribuidorId into newly added children. The entity and its Query
 * share one lazily built query object.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete distributor entity over esErpDistribuidores; every relationship member below
	/// depends on DistribuidorId being the value that child rows point at.
	/// </summary>
	[Serializable]
	public class ErpDistribuidores : esErpDistribuidores
	{		
		/// <summary>
		/// Cache for the related ErpAlbaranCliente rows matched on AlbaranclienteTerceroEntrega.
		/// Null means the property has not been read yet or was cleared through its setter, and
		/// ApplyPostSaveKeys skips a collection that is still null. The seven fields below follow
		/// the same rule for their own relation.
		/// </summary>
		[XmlIgnore]
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega;
		
		[XmlIgnore]
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion;
		
		[XmlIgnore]
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk;
		
		[XmlIgnore]
		private ErpClienteCollection _ErpClienteCollectionByClienteDistribuidor;
		
		[XmlIgnore]
		private ErpDistribuidoresCollection _ErpDistribuidoresCollectionByIdPadre;
		
		[XmlIgnore]
		private ErpDistribuidoresClientesCollection _ErpDistribuidoresClientesCollectionByTerceroFk;
		
		[XmlIgnore]
		private ErpDistribuidoresComisionesCollection _ErpDistribuidoresComisionesCollectionByIdDis;
		
		[XmlIgnore]
		private ErpDistribuidoresFamiliasCollection _ErpDistribuidoresFamiliasCollectionByIdDistribuidor;
		
		/// <summary>
		/// Represents the collection for which DistribuidorId = ErpAlbaranCliente.AlbaranclienteTerceroEntrega
		/// </summary>
		[XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega
		{
		// Builds the collection only once. On first read it creates the collection and copies this
		// entity's connection name so the child query uses the same connection. It then registers
		// the collection under the exact name that the setter later passes to RemovePostSave. For
		// example, with DistribuidorId 7 it loads the ErpAlbaranCliente rows whose
		// AlbaranclienteTerceroEntrega is 7 and records the pair (albarancliente_tercero_entrega,
		// 7) in fks. Later reads return the cached collection without querying again.
		get
		{
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega == null)
			{
				this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega = new ErpAlbaranClienteCollection();
				this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega", this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega);				
			
				// For an entity not yet saved, DistribuidorId is null. The collection stays empty
				// and unqueried and gets no fks entry. Children added to it receive the key only
				// later, in ApplyPostSaveKeys, once the id exists.
				if(this.DistribuidorId != null)
				{
					this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega.Query.Where(this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega.Query.AlbaranclienteTerceroEntrega == this.DistribuidorId);
					this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega.Query.Load();
					this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega.fks.Add("albarancliente_tercero_entrega", this.DistribuidorId);
				}
			}

			return this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega;
		}
		
			// Only null is accepted; any other value throws. Assigning null unregisters the
			// collection and clears the cache, so the next read queries the database again and
			// ApplyPostSaveKeys no longer sees the old collection.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega != null)
				{
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega");
					this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega = null;
				}
			} 
		}			
		/// <summary>
		/// Represents the collection for which DistribuidorId = ErpAlbaranCliente.AlbaranclienteTerceroDevolucion
		/// </summary>
		[XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion
		{
		// Same lazy pattern as ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega, matched
		// on AlbaranclienteTerceroDevolucion and recorded in fks as
		// albarancliente_tercero_devolucion.
		get
		{
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion == null)
			{
				this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion = new ErpAlbaranClienteCollection();
				this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion", this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion);				
			
				if(this.DistribuidorId != null)
				{
					this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion.Query.Where(this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion.Query.AlbaranclienteTerceroDevolucion == this.DistribuidorId);
					this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion.Query.Load();
					this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion.fks.Add("albarancliente_tercero_devolucion", this.DistribuidorId);
				}
			}

			return this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion;
		}
		
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion != null)
				{
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion");
					this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion = null;
				}
			} 
		}			
		/// <summary>
		/// Represents the collection for which DistribuidorId = ErpAlbaranCliente.AlbaranclienteTeceroFk
		/// </summary>
		[XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk
		{
		// Same lazy pattern, matched on AlbaranclienteTeceroFk and recorded in fks as
		// albarancliente_tecero_fk; the registration name must stay identical to the one used in
		// the setter.
		get
		{
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk == null)
			{
				this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk = new ErpAlbaranClienteCollection();
				this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk", this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk);				
			
				if(this.DistribuidorId != null)
				{
					this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk.Query.Where(this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk.Query.AlbaranclienteTeceroFk == this.DistribuidorId);
					this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk.Query.Load();
					this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk.fks.Add("albarancliente_tecero_fk", this.DistribuidorId);
				}
			}

			return this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk;
		}
		
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk != null)
				{
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk");
					this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk = null;
				}
			} 
		}			
		/// <summary>
		/// Represents the collection for which DistribuidorId = ErpCliente.ClienteDistribuidor
		/// </summary>
		[XmlIgnore]
		public ErpClienteCollection ErpClienteCollectionByClienteDistribuidor
		{
		// Same lazy pattern for the ErpCliente rows whose ClienteDistribuidor equals this
		// DistribuidorId, recorded in fks as cliente_distribuidor.
		get
		{
			if(this._ErpClienteCollectionByClienteDistribuidor == null)
			{
				this._ErpClienteCollectionByClienteDistribuidor = new ErpClienteCollection();
				this._ErpClienteCollectionByClienteDistribuidor.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpClienteCollectionByClienteDistribuidor", this._ErpClienteCollectionByClienteDistribuidor);				
			
				if(this.DistribuidorId != null)
				{
					this._ErpClienteCollectionByClienteDistribuidor.Query.Where(this._ErpClienteCollectionByClienteDistribuidor.Query.ClienteDistribuidor == this.DistribuidorId);
					this._ErpClienteCollectionByClienteDistribuidor.Query.Load();
					this._ErpClienteCollectionByClienteDistribuidor.fks.Add("cliente_distribuidor", this.DistribuidorId);
				}
			}

			return this._ErpClienteCollectionByClienteDistribuidor;
		}
		
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpClienteCollectionByClienteDistribuidor != null)
				{
					this.RemovePostSave("ErpClienteCollectionByClienteDistribuidor");
					this._ErpClienteCollectionByClienteDistribuidor = null;
				}
			} 
		}			
		/// <summary>
		/// Represents the collection for which DistribuidorId = ErpDistribuidores.IdPadre
		/// </summary>
		[XmlIgnore]
		public ErpDistribuidoresCollection ErpDistribuidoresCollectionByIdPadre
		{
		// Self-relation that loads the distributors whose IdPadre equals this DistribuidorId,
		// which are the direct children of this node. A distributor with DistribuidorId 4 lists
		// those with IdPadre 4, while its own parent comes from UpToErpDistribuidoresByIdPadre.
		// Only one level is loaded; grandchildren appear only by reading this property on each
		// child.
		get
		{
			if(this._ErpDistribuidoresCollectionByIdPadre == null)
			{
				this._ErpDistribuidoresCollectionByIdPadre = new ErpDistribuidoresCollection();
				this._ErpDistribuidoresCollectionByIdPadre.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpDistribuidoresCollectionByIdPadre", this._ErpDistribuidoresCollectionByIdPadre);				
			
				if(this.DistribuidorId != null)
				{
					this._ErpDistribuidoresCollectionByIdPadre.Query.Where(this._ErpDistribuidoresCollectionByIdPadre.Query.IdPadre == this.DistribuidorId);
					this._ErpDistribuidoresCollectionByIdPadre.Query.Load();
					this._ErpDistribuidoresCollectionByIdPadre.fks.Add("id_padre", this.DistribuidorId);
				}
			}

			return this._ErpDistribuidoresCollectionByIdPadre;
		}
		
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpDistribuidoresCollectionByIdPadre != null)
				{
					this.RemovePostSave("ErpDistribuidoresCollectionByIdPadre");
					this._ErpDistribuidoresCollectionByIdPadre = null;
				}
			} 
		}

		/// <summary>
		/// Setting this property establishes a link between this object and one instance of the ErpDistribuidores object.
		/// When set the IdPadre property is also set for you.
		/// </summary>
		[XmlIgnore]
		public ErpDistribuidores UpToErpDistribuidoresByIdPadre
		{
			// Loads the parent on first read only when IdPadre has a value. With IdPadre null it
			// returns whatever was cached, null unless a parent was assigned, and no query runs.
			// The loaded parent is registered with SetPreSave. If no row matches IdPadre, the new
			// empty entity is still cached and returned rather than null.
			get
			{
				if(this._UpToErpDistribuidoresByIdPadre == null && IdPadre != null)
				{
					this._UpToErpDistribuidoresByIdPadre = new ErpDistribuidores();
					this._UpToErpDistribuidoresByIdPadre.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDistribuidoresByIdPadre", this._UpToErpDistribuidoresByIdPadre);
					this._UpToErpDistribuidoresByIdPadre.Query.Where(this._UpToErpDistribuidoresByIdPadre.Query.DistribuidorId == this.IdPadre);
					this._UpToErpDistribuidoresByIdPadre.Query.Load();
				}
				
				return this._UpToErpDistribuidoresByIdPadre;
			}
			
			set
			{
				// Drops any earlier registration first, so a replaced parent is not left
				// registered under the same name.
				this.RemovePreSave("UpToErpDistribuidoresByIdPadre");
				

				if(value == null)
				{
					this.IdPadre = null;
					this._UpToErpDistribuidoresByIdPadre = null;
				}
				else
				{
					// IdPadre is set here and again in ApplyPreSaveKeys. If value is a new
					// distributor whose DistribuidorId is still null, IdPadre becomes null now and
					// receives the real key only at save time.
					this.IdPadre = value.DistribuidorId;
					this._UpToErpDistribuidoresByIdPadre = value;
					this.SetPreSave("UpToErpDistribuidoresByIdPadre", this._UpToErpDistribuidoresByIdPadre);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the collection for which DistribuidorId = ErpDistribuidoresClientes.TerceroFk
		/// </summary>
		[XmlIgnore]
		public ErpDistribuidoresClientesCollection ErpDistribuidoresClientesCollectionByTerceroFk
		{
		// Same lazy pattern for ErpDistribuidoresClientes rows whose TerceroFk equals this
		// DistribuidorId, recorded in fks as tercero_fk.
		get
		{
			if(this._ErpDistribuidoresClientesCollectionByTerceroFk == null)
			{
				this._ErpDistribuidoresClientesCollectionByTerceroFk = new ErpDistribuidoresClientesCollection();
				this._ErpDistribuidoresClientesCollectionByTerceroFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpDistribuidoresClientesCollectionByTerceroFk", this._ErpDistribuidoresClientesCollectionByTerceroFk);				
			
				if(this.DistribuidorId != null)
				{
					this._ErpDistribuidoresClientesCollectionByTerceroFk.Query.Where(this._ErpDistribuidoresClientesCollectionByTerceroFk.Query.TerceroFk == this.DistribuidorId);
					this._ErpDistribuidoresClientesCollectionByTerceroFk.Query.Load();
					this._ErpDistribuidoresClientesCollectionByTerceroFk.fks.Add("tercero_fk", this.DistribuidorId);
				}
			}

			return this._ErpDistribuidoresClientesCollectionByTerceroFk;
		}
		
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpDistribuidoresClientesCollectionByTerceroFk != null)
				{
					this.RemovePostSave("ErpDistribuidoresClientesCollectionByTerceroFk");
					this._ErpDistribuidoresClientesCollectionByTerceroFk = null;
				}
			} 
		}			
		/// <summary>
		/// Represents the collection for which DistribuidorId = ErpDistribuidoresComisiones.IdDis
		/// </summary>
		[XmlIgnore]
		public ErpDistribuidoresComisionesCollection ErpDistribuidoresComisionesCollectionByIdDis
		{
		// Same lazy pattern for ErpDistribuidoresComisiones rows matched on IdDis, recorded in fks
		// as idDis.
		get
		{
			if(this._ErpDistribuidoresComisionesCollectionByIdDis == null)
			{
				this._ErpDistribuidoresComisionesCollectionByIdDis = new ErpDistribuidoresComisionesCollection();
				this._ErpDistribuidoresComisionesCollectionByIdDis.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpDistribuidoresComisionesCollectionByIdDis", this._ErpDistribuidoresComisionesCollectionByIdDis);				
			
				if(this.DistribuidorId != null)
				{
					this._ErpDistribuidoresComisionesCollectionByIdDis.Query.Where(this._ErpDistribuidoresComisionesCollectionByIdDis.Query.IdDis == this.DistribuidorId);
					this._ErpDistribuidoresComisionesCollectionByIdDis.Query.Load();
					this._ErpDistribuidoresComisionesCollectionByIdDis.fks.Add("idDis", this.DistribuidorId);
				}
			}

			return this._ErpDistribuidoresComisionesCollectionByIdDis;
		}
		
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpDistribuidoresComisionesCollectionByIdDis != null)
				{
					this.RemovePostSave("ErpDistribuidoresComisionesCollectionByIdDis");
					this._ErpDistribuidoresComisionesCollectionByIdDis = null;
				}
			} 
		}			
		/// <summary>
		/// Represents the collection for which DistribuidorId = ErpDistribuidoresFamilias.IdDistribuidor
		/// </summary>
		[XmlIgnore]
		public ErpDistribuidoresFamiliasCollection ErpDistribuidoresFamiliasCollectionByIdDistribuidor
		{
		// Same lazy pattern for ErpDistribuidoresFamilias rows matched on IdDistribuidor, recorded
		// in fks as id_distribuidor.
		get
		{
			if(this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor == null)
			{
				this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor = new ErpDistribuidoresFamiliasCollection();
				this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpDistribuidoresFamiliasCollectionByIdDistribuidor", this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor);				
			
				if(this.DistribuidorId != null)
				{
					this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor.Query.Where(this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor.Query.IdDistribuidor == this.DistribuidorId);
					this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor.Query.Load();
					this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor.fks.Add("id_distribuidor", this.DistribuidorId);
				}
			}

			return this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor;
		}
		
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor != null)
				{
					this.RemovePostSave("ErpDistribuidoresFamiliasCollectionByIdDistribuidor");
					this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor = null;
				}
			} 
		}			
		
		
		#region Protected Virtual Methods

		/// <summary>
		/// Returns descriptors for the eight child collections, in the same order as the properties
		/// above. Each descriptor carries a new empty child entity as the template for its item
		/// type. The UpToErpDistribuidoresByIdPadre parent link is not listed, so only downward
		/// relations are described.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{

			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			// Parent Property "ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega" //
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
			// Parent Property "ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion" //
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
			// Parent Property "ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk" //
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
			// Parent Property "ErpClienteCollectionByClienteDistribuidor" //
			props.Add(new esPropertyDescriptor(this, "ErpClienteCollectionByClienteDistribuidor", typeof(ErpClienteCollection), new ErpCliente()));
			// Parent Property "ErpDistribuidoresCollectionByIdPadre" //
			props.Add(new esPropertyDescriptor(this, "ErpDistribuidoresCollectionByIdPadre", typeof(ErpDistribuidoresCollection), new ErpDistribuidores()));
			// Parent Property "ErpDistribuidoresClientesCollectionByTerceroFk" //
			props.Add(new esPropertyDescriptor(this, "ErpDistribuidoresClientesCollectionByTerceroFk", typeof(ErpDistribuidoresClientesCollection), new ErpDistribuidoresClientes()));
			// Parent Property "ErpDistribuidoresComisionesCollectionByIdDis" //
			props.Add(new esPropertyDescriptor(this, "ErpDistribuidoresComisionesCollectionByIdDis", typeof(ErpDistribuidoresComisionesCollection), new ErpDistribuidoresComisiones()));
			// Parent Property "ErpDistribuidoresFamiliasCollectionByIdDistribuidor" //
			props.Add(new esPropertyDescriptor(this, "ErpDistribuidoresFamiliasCollectionByIdDistribuidor", typeof(ErpDistribuidoresFamiliasCollection), new ErpDistribuidoresFamilias()));

			return props;
		}
		
		/// <summary>
		/// Called during Save() before any hierarchical (through Linq to SQL), 
		/// and before this objects Transaction is committed.
		/// Allows to do any extra saves or cascading saves operations
		/// needed before the objects are saved.  If you throw an exception
		/// from this method your objects will not be saved.
		/// </summary>
		/// <returns></returns>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted entities keep their stored IdPadre. Otherwise, when a parent object has been
			// read or assigned, its current DistribuidorId wins over any value set directly on
			// IdPadre. For example, if IdPadre was set to 3 but the cached parent now has
			// DistribuidorId 9, then 9 is stored.
			if(!this.es.IsDeleted && this._UpToErpDistribuidoresByIdPadre != null)
			{
				this.IdPadre = this._UpToErpDistribuidoresByIdPadre.DistribuidorId;
			}
		}
		
		/// <summary>
		/// Called during Save() before any hierarchical (through Linq to SQL), 
		/// and before this objects Transaction is committed.
		/// Allows to do any extra saves or cascading saves operations
		/// needed before the objects are saved.  If you throw an exception
		/// from this method your objects will not be saved.
		/// </summary>
		/// <returns></returns>
		protected override void ApplyPostSaveKeys()
		{
		
			// Children are keyed only if their collection was read or built, and only rows with
			// es.IsAdded receive this DistribuidorId; loaded rows keep their own foreign key. For
			// example, after a new distributor gets DistribuidorId 12, two rows added here get
			// AlbaranclienteTerceroEntrega 12. The same step repeats for each collection below.
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroEntrega)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteTerceroEntrega = this.DistribuidorId;
					}
				}
			}				
		
		
		
		
		
		
		
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteTerceroDevolucion)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteTerceroDevolucion = this.DistribuidorId;
					}
				}
			}				
		
		
		
		
		
		
		
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteTeceroFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteTeceroFk = this.DistribuidorId;
					}
				}
			}				
		
		
		
		
		
		
		
			if(this._ErpClienteCollectionByClienteDistribuidor != null)
			{
				foreach(ErpCliente obj in this._ErpClienteCollectionByClienteDistribuidor)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteDistribuidor = this.DistribuidorId;
					}
				}
			}				
		
		
		
		
		
		
		
			// For the self-relation this sets IdPadre on newly added child distributors, which
			// places them under this node.
			if(this._ErpDistribuidoresCollectionByIdPadre != null)
			{
				foreach(ErpDistribuidores obj in this._ErpDistribuidoresCollectionByIdPadre)
				{
					if(obj.es.IsAdded)
					{
						obj.IdPadre = this.DistribuidorId;
					}
				}
			}				
		
		
		
		
		
		
		
			if(this._ErpDistribuidoresClientesCollectionByTerceroFk != null)
			{
				foreach(ErpDistribuidoresClientes obj in this._ErpDistribuidoresClientesCollectionByTerceroFk)
				{
					if(obj.es.IsAdded)
					{
						obj.TerceroFk = this.DistribuidorId;
					}
				}
			}				
		
		
		
		
		
		
		
			if(this._ErpDistribuidoresComisionesCollectionByIdDis != null)
			{
				foreach(ErpDistribuidoresComisiones obj in this._ErpDistribuidoresComisionesCollectionByIdDis)
				{
					if(obj.es.IsAdded)
					{
						obj.IdDis = this.DistribuidorId;
					}
				}
			}				
		
		
		
		
		
		
		
			if(this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor != null)
			{
				foreach(ErpDistribuidoresFamilias obj in this._ErpDistribuidoresFamiliasCollectionByIdDistribuidor)
				{
					if(obj.es.IsAdded)
					{
						obj.IdDistribuidor = this.DistribuidorId;
					}
				}
			}				
		
		}		
		/// <summary>
		/// Called during Save() after the transaction for this objects is committed
		/// allowing access to the newly set fields from Save() allowing a newly auto-generated Guid
		/// for a pk field to be passed to a child object for instance.  Use an IDENTITY or auto-number
		/// primary key type and be sure to set your native query "Refresh after Add or Save" for MyGeneration
		/// to make such a scenario as this work.
		/// </summary>
		/// <returns></returns>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Empty entity for a new row or for running a query.
		/// </summary>
		public ErpDistribuidores()
		{
		}
		/// <summary>
		/// Wraps a row that has already been read; ErpDistribuidoresCollection creates each loaded
		/// entity through this overload.
		/// </summary>
		public ErpDistribuidores(DataRow row) : base(row)
		{
		}
		#endregion
						
		#region Properties
	
		protected override IMetadata Meta
		{
			get { return ErpDistribuidoresMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Shares the query field with the public Query property, so whichever is used first
		/// creates and initialises the single query that both return.
		/// </summary>
		protected override esErpDistribuidoresQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpDistribuidoresQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the query so the next read of Query builds and initialises a new one;
		/// conditions set on the old query are not carried over.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query as this entity's query and initialises it against this entity.
		/// It then runs the query through the Query property, which now returns that same object,
		/// and passes back whatever Load reports.
		/// </summary>
		public bool Load(ErpDistribuidoresQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Private Methods
		#endregion
		
		#region Private Members	
		// THIS OBJECTS TYPE
		private ErpDistribuidoresQuery query;
		#endregion
	}
}
