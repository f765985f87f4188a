/*
 * Gives the entity the same lazy query handling as its collection, and defines the query class
 * whose properties name each table column and its type. Query and GetDynamicQuery return one
 * cached ErpPiezasRegularizacionQuery, and Load swaps in a query supplied by the caller. The
 * esQueryItem properties are what a caller combines into Where conditions before loading.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	public partial class ErpPiezasRegularizacion : esErpPiezasRegularizacion
	{
		/// <summary>
		/// Builds and initialises the query on the first call and returns the cached one
		/// afterwards, so conditions added through Query stay on the same object until QueryReset.
		/// </summary>
		override protected esErpPiezasRegularizacionQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPiezasRegularizacionQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		#region Parameters

		[System.ComponentModel.Browsable(false)]
		new public ErpPiezasRegularizacionQuery Query
		{
			get 
			{
				// Uses the same lazy creation as GetDynamicQuery and shares the query field with
				// it, so both return one object.
				if(this.query == null)
				{
					this.query = new ErpPiezasRegularizacionQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		#endregion

		public void QueryReset()
		{
			// Discards the cached query along with any conditions on it; the next access to Query
			// creates and initialises a new one.
			this.query = null;
		}

		public bool Load(ErpPiezasRegularizacionQuery query)
		{
			// The supplied query replaces the cached one, and InitQuery binds it to this entity
			// before Load runs it; the bool comes from that Load call.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}

	
	[Serializable]
	abstract public partial class esErpPiezasRegularizacionQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				// Column metadata is shared with the entity and the collection through
				// ErpPiezasRegularizacionMetadata.Meta().
				return ErpPiezasRegularizacionMetadata.Meta();
			}
		}

		#region Columns
		
		public EntitySpaces.Interfaces.esQueryItem IdRegula
		{
			// Each column getter returns a fresh esQueryItem that names the database column and
			// its type. For example, IdRegula maps to column id_regula as Int32, the same kind of
			// value FindByPrimaryKey takes.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "id_regula", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem LineaDocFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "linea_doc_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TipocDoc
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "tipoc_doc", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ComprasFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "compras_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Medida
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "medida", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Piezas
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "piezas", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodArt
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "cod_art", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodAlm
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "cod_alm", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NombreArt
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "nombre_art", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Regulada
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "regulada", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Fecha
		{
			// This is the only DateTime column; every other column here is Int32, String or
			// Boolean.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "fecha", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Usuario
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "usuario", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NombreUsuario
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "nombre_usuario", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionFk
		{
			// PeticionFk, AlbprovFk, LineaAlbProvFk, PeticionProvFk and ComprasFk hold the keys
			// the entity's UpTo navigation properties use to load their parents.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AlbprovFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "albprov_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem LineaAlbProvFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "linea_alb_prov_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionProvFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_prov_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem UsuarioRegula
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "usuario_regula", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NombreUsuarioRegula
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "nombre_usuario_regula", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Seleccionado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "seleccionado", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Descartada
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "descartada", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ObservaDescarte
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "observa_descarte", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionEntradaRegularizacion
		{
			// PeticionEntradaRegularizacion and PeticionRegularizacionFk are Int32 columns with no
			// navigation property on the entity.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_entrada_regularizacion", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PeticionRegularizacionFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_regularizacion_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		#endregion
	}

	[Serializable]
	public partial class ErpPiezasRegularizacionQuery : esErpPiezasRegularizacionQuery
	{
		public ErpPiezasRegularizacionQuery()
		{
		}

		/// <summary>
		/// Sets es.JoinAlias so this query's columns can be told apart from those of another query
		/// when the two are joined.
		/// </summary>
		public ErpPiezasRegularizacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
