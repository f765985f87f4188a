/*
 * Query base for ERP_CESTA_PRESUPUESTO that exposes one esQueryItem per column for building Where,
 * Select and OrderBy expressions. Each item is tied to this query with its column name and
 * EntitySpaces type. Metadata comes from the shared ErpCestaPresupuestoMetadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpCestaPresupuestoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpCestaPresupuestoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter builds a new item on every access. The column name strings must match
		/// ErpCestaPresupuestoMetadata.ColumnNames, e.g. "cesta_id".
		/// </summary>
		public esQueryItem CestaId
		{
			get { return new esQueryItem(this, "cesta_id", esSystemType.Int32); }
		}		

		public esQueryItem CestaProdFk
		{
			get { return new esQueryItem(this, "cesta_prod_fk", esSystemType.Int32); }
		}		

		public esQueryItem CestaAlm
		{
			get { return new esQueryItem(this, "cesta_alm", esSystemType.String); }
		}		

		public esQueryItem CestaCantidad
		{
			// Typed Decimal, matching the precision 18, scale 6 column in the metadata.
			get { return new esQueryItem(this, "cesta_cantidad", esSystemType.Decimal); }
		}		

		public esQueryItem CestaGenerado
		{
			get { return new esQueryItem(this, "cesta_generado", esSystemType.Boolean); }
		}		

		public esQueryItem CestaUsuario
		{
			get { return new esQueryItem(this, "cesta_usuario", esSystemType.Int32); }
		}		

		public esQueryItem CestaObservacion
		{
			get { return new esQueryItem(this, "cesta_observacion", esSystemType.String); }
		}		

		public esQueryItem CestaFecha
		{
			get { return new esQueryItem(this, "cesta_fecha", esSystemType.DateTime); }
		}		

		public esQueryItem CestaDescripcion
		{
			get { return new esQueryItem(this, "cesta_descripcion", esSystemType.String); }
		}		

		public esQueryItem CestaLineaPre
		{
			get { return new esQueryItem(this, "cesta_linea_pre", esSystemType.Int32); }
		}		

		public esQueryItem CestaProveedor
		{
			get { return new esQueryItem(this, "cesta_proveedor", esSystemType.Int32); }
		}		

	}
}
