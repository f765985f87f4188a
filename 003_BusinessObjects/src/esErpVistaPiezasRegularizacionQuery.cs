/*
 * Describes the view's columns for EntitySpaces dynamic queries. Each property returns a new
 * esQueryItem that pairs a database column name with its esSystemType, which callers use to build
 * query conditions. Column metadata comes from ErpVistaPiezasRegularizacionMetadata through the
 * Meta override. The entity and collection classes attach such a query to their load callbacks
 * through InitQuery.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPiezasRegularizacionQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the column metadata for this query by calling the metadata class's static
		/// Meta() on each access.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaPiezasRegularizacionMetadata.Meta();
			}
		}	
		
		
		
		/// <summary>
		/// A fresh esQueryItem is built on every access, so two reads give separate objects tied to
		/// this query; the literal is the column name, not the property name.
		/// </summary>
		public esQueryItem IdRegula
		{
			get
			{
				return new esQueryItem(this, "id_regula", esSystemType.Int32);
			}
		} 
		
		public esQueryItem LineaDocFk
		{
			get
			{
				return new esQueryItem(this, "linea_doc_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipocDoc
		{
			get
			{
				return new esQueryItem(this, "tipoc_doc", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ComprasFk
		{
			get
			{
				return new esQueryItem(this, "compras_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Medida
		{
			get
			{
				return new esQueryItem(this, "medida", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Piezas
		{
			get
			{
				return new esQueryItem(this, "piezas", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodArt
		{
			get
			{
				// String items carry esSystemType.String, matching the string-typed entity
				// properties, which SetProperty accepts only as text or null.
				return new esQueryItem(this, "cod_art", esSystemType.String);
			}
		} 
		
		public esQueryItem CodAlm
		{
			get
			{
				return new esQueryItem(this, "cod_alm", esSystemType.String);
			}
		} 
		
		public esQueryItem NombreArt
		{
			get
			{
				return new esQueryItem(this, "nombre_art", esSystemType.String);
			}
		} 
		
		public esQueryItem Regulada
		{
			get
			{
				// The esSystemType must agree with the entity's typed property: Regulada is
				// Boolean here and Boolean? on the entity.
				return new esQueryItem(this, "regulada", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Usuario
		{
			get
			{
				return new esQueryItem(this, "usuario", esSystemType.String);
			}
		} 
		
		public esQueryItem NombreUsuario
		{
			get
			{
				return new esQueryItem(this, "nombre_usuario", esSystemType.String);
			}
		} 
		
		public esQueryItem PeticionFk
		{
			get
			{
				return new esQueryItem(this, "peticion_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbprovFk
		{
			get
			{
				return new esQueryItem(this, "albprov_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem LineaAlbProvFk
		{
			get
			{
				return new esQueryItem(this, "linea_alb_prov_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem DocProv
		{
			get
			{
				return new esQueryItem(this, "doc_prov", esSystemType.String);
			}
		} 
		
		public esQueryItem Documento
		{
			get
			{
				return new esQueryItem(this, "documento", esSystemType.String);
			}
		} 
		
		public esQueryItem PeticionProvFk
		{
			get
			{
				return new esQueryItem(this, "peticion_prov_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem UsuarioRegula
		{
			get
			{
				return new esQueryItem(this, "usuario_regula", esSystemType.String);
			}
		} 
		
		public esQueryItem NombreUsuarioRegula
		{
			get
			{
				return new esQueryItem(this, "nombre_usuario_regula", esSystemType.String);
			}
		} 
		
		public esQueryItem Seleccionado
		{
			get
			{
				return new esQueryItem(this, "seleccionado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Descarte
		{
			get
			{
				// Literals with capitals, here and for Movimientoentrada and
				// Peticionsalidaregularizacion, match the entity's getter literals character for
				// character.
				return new esQueryItem(this, "Descarte", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObservaDescarte
		{
			get
			{
				return new esQueryItem(this, "observa_descarte", esSystemType.String);
			}
		} 
		
		public esQueryItem Movimientoentrada
		{
			get
			{
				return new esQueryItem(this, "Movimientoentrada", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Peticionsalidaregularizacion
		{
			get
			{
				return new esQueryItem(this, "Peticionsalidaregularizacion", esSystemType.Int32);
			}
		} 
		
	}
}
