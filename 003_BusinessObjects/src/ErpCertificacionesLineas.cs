/*
 * Defines the concrete entity, query and collection types for ErpCertificacionesLineas rows on top
 * of the EntitySpaces base classes. The entity and the collection each keep one lazily built
 * ErpCertificacionesLineasQuery in a private field. The Query getter, GetDynamicQuery and Load all
 * read or replace that same field, and every new or supplied query passes through InitQuery before
 * use so it is bound to its owner. QueryReset drops the cached query so the next access builds a
 * fresh one. The collection turns rows into ErpCertificacionesLineas through
 * CreateEntityForCollection and CreateEntity, and the query types expose one typed column item per
 * mapped column.
 */
namespace BusinessObjects
{
	using System;
 	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	
	[Serializable]
	public class ErpCertificacionesLineas : esErpCertificacionesLineas
	{

		#region Protected Methods
		/// <summary>
		/// Returns a new empty list, so the entity reports no hierarchical properties to the
		/// framework.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// Empty bodies: nothing is done at these save hooks.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		
		public ErpCertificacionesLineas()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow, as CreateEntityForCollection does for each loaded row.
		/// </summary>
		public ErpCertificacionesLineas(DataRow row) : base(row)
		{
		}
		
		#region Properties

		protected override IMetadata Meta
		{
			get 
			{
				return ErpCertificacionesLineasMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates the query on first use and binds it through InitQuery, which sets the load
		/// callback and copies this entity's connection. Later calls return the same instance until
		/// QueryReset.
		/// </summary>
		protected override esErpCertificacionesLineasQuery GetDynamicQuery()
		{		
			if (this.query == null)
			{
				this.query = new ErpCertificacionesLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Public form of GetDynamicQuery that shares the same cached field. Conditions added here
		/// are the ones LoadByPrimaryKeyDynamic and Load later run against.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpCertificacionesLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCertificacionesLineasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the cached query discards any conditions added to it; the next Query access
		/// builds and binds a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and binds it before loading, so results flow
		/// into this entity through OnQueryLoaded. A query matching more than one row makes that
		/// callback throw, and passing null fails inside InitQuery when it sets the delegate.
		/// </summary>
		public bool Load(ErpCertificacionesLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpCertificacionesLineasQuery query;
		#endregion
	}
	
	
	[Serializable]
	abstract public class esErpCertificacionesLineasQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get 
			{
				return ErpCertificacionesLineasMetadata.Meta();
			}
		}
		
		#region Columns
		
		/// <summary>
		/// Each column getter builds a new esQueryItem bound to this query, naming the column and
		/// its system type. A comparison such as query.CertificacionLineaId == 5 yields the
		/// condition that Where accepts.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaId
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaId, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaAlbFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaAlbFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaPreslineaFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPreslineaFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaEjecutado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaEjecutado, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaPorcentaje
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPorcentaje, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaCantidad
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaCantidad, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaAlblineaFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaAlblineaFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaEjecutadoAnterior
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaEjecutadoAnterior, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertificacionLineaPorcentajeAnterior
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPorcentajeAnterior, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CertifiacionLineaCantidadAnterior
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCertificacionesLineasMetadata.ColumnNames.CertifiacionLineaCantidadAnterior, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		#endregion
		
		protected esErpCertificacionesLineasQuery()
		{
		}
	}
	
	
	[Serializable]
	[XmlType("ErpCertificacionesLineasCollection")]
	public class ErpCertificacionesLineasCollection : esErpCertificacionesLineasCollection, IEnumerable<ErpCertificacionesLineas>
	{
		public ErpCertificacionesLineasCollection()
		{

		}
		
		/// <summary>
		/// Copies the collection into a new list by enumeration, so later adds or removes on either
		/// side do not affect the other; the entities in both are the same objects.
		/// </summary>
		public static implicit operator List<ErpCertificacionesLineas>(ErpCertificacionesLineasCollection coll)
		{
			List<ErpCertificacionesLineas> list = new List<ErpCertificacionesLineas>();
			
			foreach (ErpCertificacionesLineas emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{
				return ErpCertificacionesLineasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Same lazy create-and-bind pattern as the entity, kept in this collection's own field.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{		
			if(this.query == null)
			{
				this.query = new ErpCertificacionesLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Factory hooks the base collection calls to create elements, one from a loaded row and
		/// one blank, so every created element is an ErpCertificacionesLineas.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCertificacionesLineas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpCertificacionesLineas();
		}

		#endregion
		

		[BrowsableAttribute(false)]
		public ErpCertificacionesLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCertificacionesLineasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// As with the entity's Load, the supplied query becomes the cached one after binding, and
		/// a later Query access returns it.
		/// </summary>
		public bool Load(ErpCertificacionesLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The as cast yields null if the base call returns something other than an
		/// ErpCertificacionesLineas.
		/// </summary>
		public ErpCertificacionesLineas AddNew()
		{
			ErpCertificacionesLineas entity = base.AddNewEntity() as ErpCertificacionesLineas;
			
			return entity;
		}

		/// <summary>
		/// Casts the base lookup result; null comes back when the base returns null or another
		/// type.
		/// </summary>
		public ErpCertificacionesLineas FindByPrimaryKey(int certificacionLineaId)
		{
			return base.FindByPrimaryKey(certificacionLineaId) as ErpCertificacionesLineas;
		}

		/// <summary>
		/// Walks the base's non-generic enumerator and casts each item with as, so an item of
		/// another type is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpCertificacionesLineas> IEnumerable<ErpCertificacionesLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpCertificacionesLineas;
			}
		}
		
		private ErpCertificacionesLineasQuery query;
	}
	
	
	[Serializable]
	public class ErpCertificacionesLineasQuery : esErpCertificacionesLineasQuery
	{
		public ErpCertificacionesLineasQuery()
		{

		}		
		
		/// <summary>
		/// Stores the alias on the query so its columns can be told apart when it is used in a
		/// join.
		/// </summary>
		public ErpCertificacionesLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
}
