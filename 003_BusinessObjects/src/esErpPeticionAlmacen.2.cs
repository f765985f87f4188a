/*
 * Defines the typed query layer for the same stored record. The abstract query class exposes each
 * column as a query item with its column name and data type, and it reads its metadata from
 * ErpPeticionAlmacenMetadata, the same source the entity uses. Items are combined into conditions
 * such as Query.PeticionId == 42, which the entity's Where calls rely on. The concrete class only
 * adds constructors, one of which sets a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{		
	/// <summary>
	/// Serializable abstract base for the query; it holds no state of its own, only column items.
	/// </summary>
	[Serializable]
	abstract public class esErpPeticionAlmacenQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPeticionAlmacenMetadata.Meta();
			}
		}	
		
		#region QueryItem	
		/// <summary>
		/// Every read creates a new item bound to this query, column peticion_id, typed Int32, so
		/// reading it repeatedly adds no condition by itself.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PeticionId
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_id", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Key column for the regularization type; the entity compares it with
		/// TipoRegularizacionId.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PeticionTipoMovFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_tipo_mov_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Text column; compared as a String.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PeticionAlmOrigen
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_alm_origen", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionAlmDestino
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_alm_destino", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionNumDoc
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_num_doc", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Date column, typed DateTime for comparisons.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PeticionFechaDependiente
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_fecha_dependiente", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionDependienteFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_dependiente_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionFechaValida
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_fecha_valida", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionDependienteValidaFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_dependiente_valida_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionFechaGenera
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_fecha_genera", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionDependienteGeneraFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_dependiente_genera_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Stored as an Int32; no mapping of its values appears here.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PeticionEstado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_estado", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionDepartamentoSolicitud
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_departamento_solicitud", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionObservacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_observacion", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionAlmTransitorio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_alm_transitorio", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionFechaConfirmacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_fecha_confirmacion", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionDependienteConfirmaFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_dependiente_confirma_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionObra
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_obra", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionApartado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_apartado", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		#endregion
		
	}



	/// <summary>
	/// Concrete query used by ErpPeticionAlmacen.Query and Load.
	/// </summary>
	[Serializable]
	public class ErpPeticionAlmacenQuery : esErpPeticionAlmacenQuery
	{
		public ErpPeticionAlmacenQuery()
		{

		}		
		
		/// <summary>
		/// Sets es.JoinAlias so the same columns can be told apart when this query is joined with
		/// another.
		/// </summary>
		public ErpPeticionAlmacenQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

}
