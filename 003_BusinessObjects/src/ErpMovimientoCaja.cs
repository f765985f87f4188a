using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimientoCaja : esErpMovimientoCaja
	{
		public enum TIPO_DOC
		{
			Factura = 3
		}

		#region Custom_Function
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public bool CustomSumaCobradoAlbaran(string doc)
		{
			string sql = "select " +
			                     " case when sum( movCaja_cantidad) is null then 0 else sum( movCaja_cantidad)" +
			                     "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE movcaja_doc='"+EscapeSql(doc)+"' and movcaja_tipodoc=2 and movCaja_CodCliente IS NOT NULL";
			
			return this.Load(esQueryType.SQL, sql);
		}

		public bool CustomSumEntradaMovimientosPorTipoOperacion(int detalle, string dependiente, int id_tipo)
		{
			string sql;
			if (dependiente != "0")
				sql = "select " +
				      " case when sum( movCaja_cantidad) is null then 0 else sum( movCaja_cantidad)" +
				      "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE movCaja_cantidad >= 0 and  movCaja_detalleCaja_fk=" + detalle +
				      " and movCaja_CodCajero = '" + EscapeSql(dependiente) + "' and movCaja_fpago_fk = " + id_tipo;
			else
			sql = "select " +
			      " case when sum( movCaja_cantidad) is null then 0 else sum( movCaja_cantidad)" +
			      "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE movCaja_cantidad >= 0 and  movCaja_detalleCaja_fk=" + detalle +
			      " and  movCaja_fpago_fk = " + id_tipo;
			return this.Load(esQueryType.SQL, sql);
			
		}
		
		public bool CustomSumMovimientosPorTipoOperacion(int detalle, string dependiente, int id_tipo)
		{
			string sql;
			if (dependiente != "0")
				sql = "select " +
				      " case when sum( movCaja_cantidad) is null then 0 else sum( movCaja_cantidad)" +
				      "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE   movCaja_detalleCaja_fk=" +
				      detalle + " and movCaja_CodCajero = '" + EscapeSql(dependiente) + "' and movCaja_fpago_fk = " + id_tipo;
			else
				sql = "select " +
				      " case when sum( movCaja_cantidad) is null then 0 else sum( movCaja_cantidad)" +
				      "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE  movCaja_detalleCaja_fk=" +
				      detalle + " and  movCaja_fpago_fk = " + id_tipo;
			
			return this.Load(esQueryType.SQL, sql);
			
		}

		public bool CustomSumMovimientos(int detalle)
		{
			string sql = "select " +
			             " case when sum( movCaja_cantidad) is null then 0 else sum( movCaja_cantidad)" +
			             "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE  movCaja_detalleCaja_fk=" +
			             detalle;
			return this.Load(esQueryType.SQL, sql);
			
		}

		public bool CustomSumSalidaMovimientosPorTipoOperacion(int detalle, string dependiente, int id_tipo)
		{
			string sql;
			if (dependiente != "0")
				sql = "select " +
				      " case when sum( movCaja_cantidad) is null then 0 else abs(sum( movCaja_cantidad))" +
				      "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE movCaja_cantidad < 0 and  movCaja_detalleCaja_fk=" +
				      detalle + " and movCaja_CodCajero = '" + EscapeSql(dependiente) + "' and movCaja_fpago_fk = " + id_tipo;
			else
				sql = "select " +
				      " case when sum( movCaja_cantidad) is null then 0 else abs(sum( movCaja_cantidad))" +
				      "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE movCaja_cantidad < 0 and  movCaja_detalleCaja_fk=" +
				      detalle + "  and movCaja_fpago_fk = " + id_tipo;
			return this.Load(esQueryType.SQL, sql);
		}

		public bool CustomSumaCobradoFactura(string doc)
		{
			string sql = "select " +
			             " case when sum( movCaja_cantidad) is null then 0 else sum( movCaja_cantidad)" +
			             "end as suma from dbo.ERP_MOVIMIENTO_CAJA WHERE movcaja_doc='" + EscapeSql(doc) +
			             "' and movcaja_tipodoc=3";
			
			return this.Load(esQueryType.SQL, sql);
		}
		
		public bool CustomUltimoCobro(string cod_cliente)
		{
			string sql = "select Top 1 CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103) AS Fecha " +
				"from erp_movimiento_caja where movCaja_CodCliente ='"+EscapeSql(cod_cliente)+"' order by Fecha desc";
					
			
			return this.Load(esQueryType.SQL, sql);
		}

		#endregion
		#region Many To Many Custom Code
		#region UpToErpAlbaranClienteCollection - Zero To Many
		
		private ErpAlbaranClienteCollection _UpToErpAlbaranClienteCollection;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteCollection UpToErpAlbaranClienteCollection
		{
			get
			{
				
				if(_UpToErpAlbaranClienteCollection == null)
				{
					_UpToErpAlbaranClienteCollection = new ErpAlbaranClienteCollection();
					_UpToErpAlbaranClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpAlbaranClienteCollection", _UpToErpAlbaranClienteCollection);
					
					_UpToErpAlbaranClienteCollection.ManyToManyErpMovimientoCajaCollection(this.MovCajaId);								
				}
				
				return _UpToErpAlbaranClienteCollection;
			}
			
			set 
			{
				if (value != null)
					throw  new Exception("'value' Must be null");
				
				if (_UpToErpAlbaranClienteCollection != null)
				{
					this.RemovePostSave("UpToErpAlbaranClienteCollection");
					_UpToErpAlbaranClienteCollection = null;
					
				}
			} 
		}
		
		public void AssociateErpAlbaranClienteCollection(ErpAlbaranCliente entity)
		{
			if (_ErpAlbClienteMovCajaCollection == null)
			{
				_ErpAlbClienteMovCajaCollection = new ErpAlbClienteMovCajaCollection();
				_ErpAlbClienteMovCajaCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpAlbClienteMovCajaCollection", _ErpAlbClienteMovCajaCollection);
			}
			
			ErpAlbClienteMovCaja obj = _ErpAlbClienteMovCajaCollection.AddNew();
			obj.AlbCliCajaMovimientoFk = this.MovCajaId;
			obj.AlbaranClienteFk = entity.AlbaranClienteId;
		}
		
		public void DissociateErpAlbaranClienteCollection(ErpAlbaranCliente entity)
		{
			if (_ErpAlbClienteMovCajaCollection == null)
			{
				_ErpAlbClienteMovCajaCollection = new ErpAlbClienteMovCajaCollection();
				_ErpAlbClienteMovCajaCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpAlbClienteMovCajaCollection", _ErpAlbClienteMovCajaCollection);
			}
			
			ErpAlbClienteMovCaja obj = _ErpAlbClienteMovCajaCollection.AddNew();
			obj.AlbCliCajaMovimientoFk = this.MovCajaId;
			obj.AlbaranClienteFk = entity.AlbaranClienteId;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		
		#endregion
		
		#region ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk - Zero To Many
		
		private ErpAlbClienteMovCajaCollection _ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbClienteMovCajaCollection ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk
		{
			get
			{
				if(_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk == null)
				{
					_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk = new ErpAlbClienteMovCajaCollection();
					_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk", _ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk);
					
					if (this.MovCajaId.HasValue)
					{
						_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk.Query.Where(_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk.Query.AlbCliCajaMovimientoFk == this.MovCajaId);
						_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk.Query.Load();
						_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk.fks.Add("albCliCaja_movimiento_fk", this.MovCajaId);
					}
				}
				
				return _ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk;
			}
			
			set 
			{
				if (value != null)
					throw  new Exception("'value' Must be null");
				
				if (_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk != null)
				{
					this.RemovePostSave("ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk");
					_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk = null;
					
				}
			} 
		}
		
		#endregion
		
		#region Protected Plumbing Code - DO NOT EDIT - May be invoked by MyGeneration for saving
		
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk", typeof(ErpAlbClienteMovCajaCollection), new ErpAlbClienteMovCaja()));
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
			
			if(_ErpAlbClienteMovCajaCollection != null)
			{
				foreach(ErpAlbClienteMovCaja obj in _ErpAlbClienteMovCajaCollection)
				{
					if (obj.es.IsAdded)
					{
						obj.AlbCliCajaMovimientoFk = this.MovCajaId;					
					}
				}
			}
			if(_ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk != null)
			{
				foreach(ErpAlbClienteMovCaja obj in _ErpAlbClienteMovCajaCollectionByAlbCliCajaMovimientoFk)
				{
					if (obj.es.IsAdded)
					{
						obj.AlbCliCajaMovimientoFk = this.MovCajaId;					
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}		
		#endregion
		#endregion

		#region Protected and Private Members
		
		private ErpAlbClienteMovCajaCollection _ErpAlbClienteMovCajaCollection;
		#endregion
		#region Constructors

		public ErpMovimientoCaja()
		{
		}

		public ErpMovimientoCaja(DataRow row) : base(row)
		{
		}
		#endregion

		#region 3.1.0.0 Methods
		
		/// <summary>
		/// Provides access to the Tight Coupled metadata model. Used by MyGeneration internal plumbing. 
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpMovimientoCajaMetadata.Meta();
			}
		}

		protected override esErpMovimientoCajaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMovimientoCajaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Used internally by the entity's hierchical properties.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpMovimientoCajaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMovimientoCajaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		private ErpMovimientoCajaQuery query;

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Load a single row from the underlying database.
		/// </summary>
		/// <param name="query">Refines your query.</param>
		/// <returns>Returns true if matching row found.</returns>
		public bool Load(ErpMovimientoCajaQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
