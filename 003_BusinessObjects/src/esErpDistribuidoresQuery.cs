/*
 * Supplies the column handles used to build EntitySpaces dynamic queries over the distributor
 * table. Meta hands the framework the shared metadata from ErpDistribuidoresMetadata. Each
 * property returns a new esQueryItem tied to this query, carrying a column-name string and an
 * esSystemType. Callers combine these items in select, where and order-by clauses. The string, not
 * the property name, identifies the column, so it must stay in step with that metadata and the
 * database. The class is abstract, so only a derived query class can be instantiated.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable so instances of derived query classes can go through .NET serialization
	/// along with their esDynamicQuery base.
	/// </summary>
	[Serializable]
	abstract public class esErpDistribuidoresQuery : esDynamicQuery
	{
		/// <summary>
		/// Fetches the metadata through ErpDistribuidoresMetadata.Meta() on every read, so this
		/// class keeps no field of its own for it.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpDistribuidoresMetadata.Meta(); }
		}

		/// <summary>
		/// Every getter builds a new esQueryItem on each access, so two reads of the same property
		/// give separate objects. Passing this binds the item to the current query instance, so
		/// conditions made from it belong to that query.
		/// </summary>
		public esQueryItem DistribuidorId
		{
			get { return new esQueryItem(this, "distribuidor_id", esSystemType.Int32); }
		}

		public esQueryItem DistribuidorResnombre
		{
			get { return new esQueryItem(this, "distribuidor_Resnombre", esSystemType.String); }
		}

		public esQueryItem DistribuidorResapellido1
		{
			get { return new esQueryItem(this, "distribuidor_Resapellido1", esSystemType.String); }
		}

		public esQueryItem DistribuidorResapellido2
		{
			get { return new esQueryItem(this, "distribuidor_Resapellido2", esSystemType.String); }
		}

		public esQueryItem DistribuidorTipoIdentificacionFk
		{
			// The column string keeps its _fk suffix and mixed casing exactly; changing the text
			// changes which column the generated query names.
			get { return new esQueryItem(this, "distribuidor_tipoIdentificacion_fk", esSystemType.Int32); }
		}

		public esQueryItem DistribuidorIdentificacionFiscal
		{
			get { return new esQueryItem(this, "distribuidor_identificacionFiscal", esSystemType.String); }
		}

		public esQueryItem DistribuidorTipoCalle
		{
			get { return new esQueryItem(this, "distribuidor_tipoCalle", esSystemType.Int32); }
		}

		public esQueryItem DistribuidorCalle
		{
			get { return new esQueryItem(this, "distribuidor_calle", esSystemType.String); }
		}

		public esQueryItem DistribuidorLocalidad
		{
			get { return new esQueryItem(this, "distribuidor_localidad", esSystemType.String); }
		}

		public esQueryItem DistribuidorProv
		{
			get { return new esQueryItem(this, "distribuidor_prov", esSystemType.String); }
		}

		public esQueryItem DistribuidorPais
		{
			get { return new esQueryItem(this, "distribuidor_pais", esSystemType.Int32); }
		}

		public esQueryItem DistribuidorCodPostal
		{
			get { return new esQueryItem(this, "distribuidor_codPostal", esSystemType.String); }
		}

		/// <summary>
		/// This column is distinct from distribuidor_localidad above; the two strings differ only
		/// by the o prefix, so take care not to swap them when editing.
		/// </summary>
		public esQueryItem DistribuidorOLocalidad
		{
			get { return new esQueryItem(this, "distribuidor_oLocalidad", esSystemType.String); }
		}

		public esQueryItem DistribuidorTelefono
		{
			get { return new esQueryItem(this, "distribuidor_telefono", esSystemType.String); }
		}

		public esQueryItem DistribuidorMovil
		{
			get { return new esQueryItem(this, "distribuidor_movil", esSystemType.String); }
		}

		public esQueryItem DistribuidorEmail
		{
			get { return new esQueryItem(this, "distribuidor_email", esSystemType.String); }
		}

		public esQueryItem DistribuidorObservaciones
		{
			get { return new esQueryItem(this, "distribuidor_observaciones", esSystemType.String); }
		}

		public esQueryItem DistribuidorRazon
		{
			get { return new esQueryItem(this, "distribuidor_razon", esSystemType.String); }
		}

		public esQueryItem DistribuidorNombreComercial
		{
			get { return new esQueryItem(this, "distribuidor_nombreComercial", esSystemType.String); }
		}

		public esQueryItem DistribuidorWeb
		{
			get { return new esQueryItem(this, "distribuidor_web", esSystemType.String); }
		}

		public esQueryItem DistribuidorComisionVenta
		{
			// Typed Decimal, while DistribuidorTipoComisionVenta below is a String column;
			// comparisons built from each should use values of the matching type.
			get { return new esQueryItem(this, "distribuidor_comision_venta", esSystemType.Decimal); }
		}

		public esQueryItem DistribuidorTipoComisionVenta
		{
			get { return new esQueryItem(this, "distribuidor_tipo_comision_venta", esSystemType.String); }
		}

		public esQueryItem DistribuidorCodigo
		{
			get { return new esQueryItem(this, "distribuidor_codigo", esSystemType.Int32); }
		}

		/// <summary>
		/// Valor, Tot_U, Tot_V and Costo each come in three Decimal columns suffixed 0 to 2. The
		/// property name drops the underscore of the column string, so Valor_0 becomes Valor0.
		/// </summary>
		public esQueryItem Valor0
		{
			get { return new esQueryItem(this, "Valor_0", esSystemType.Decimal); }
		}

		public esQueryItem Valor1
		{
			get { return new esQueryItem(this, "Valor_1", esSystemType.Decimal); }
		}

		public esQueryItem Valor2
		{
			get { return new esQueryItem(this, "Valor_2", esSystemType.Decimal); }
		}

		public esQueryItem TotU0
		{
			get { return new esQueryItem(this, "Tot_U0", esSystemType.Decimal); }
		}

		public esQueryItem TotU1
		{
			get { return new esQueryItem(this, "Tot_U1", esSystemType.Decimal); }
		}

		public esQueryItem TotU2
		{
			get { return new esQueryItem(this, "Tot_U2", esSystemType.Decimal); }
		}

		public esQueryItem TotV0
		{
			get { return new esQueryItem(this, "Tot_V0", esSystemType.Decimal); }
		}

		public esQueryItem TotV1
		{
			get { return new esQueryItem(this, "Tot_V1", esSystemType.Decimal); }
		}

		public esQueryItem TotV2
		{
			get { return new esQueryItem(this, "Tot_V2", esSystemType.Decimal); }
		}

		public esQueryItem Costo0
		{
			get { return new esQueryItem(this, "Costo_0", esSystemType.Decimal); }
		}

		public esQueryItem Costo1
		{
			get { return new esQueryItem(this, "Costo_1", esSystemType.Decimal); }
		}

		public esQueryItem Costo2
		{
			get { return new esQueryItem(this, "Costo_2", esSystemType.Decimal); }
		}

		public esQueryItem DistribuidorTipo
		{
			get { return new esQueryItem(this, "distribuidor_tipo", esSystemType.Int32); }
		}

		/// <summary>
		/// Typed Boolean, so filters on this column compare against true or false rather than an
		/// integer flag.
		/// </summary>
		public esQueryItem DistribuidorDesactivado
		{
			get { return new esQueryItem(this, "distribuidor_desactivado", esSystemType.Boolean); }
		}

		/// <summary>
		/// Usuario and Password are declared as plain String columns, built the same way as the
		/// contact fields, with nothing in this class setting them apart.
		/// </summary>
		public esQueryItem Usuario
		{
			get { return new esQueryItem(this, "usuario", esSystemType.String); }
		}

		public esQueryItem Password
		{
			get { return new esQueryItem(this, "password", esSystemType.String); }
		}

		/// <summary>
		/// IdPadre is an Int32 column and NombrePadre a String column. Each is a separate column
		/// string, so a query can filter on either independently.
		/// </summary>
		public esQueryItem IdPadre
		{
			get { return new esQueryItem(this, "id_padre", esSystemType.Int32); }
		}

		public esQueryItem NombrePadre
		{
			get { return new esQueryItem(this, "nombre_padre", esSystemType.String); }
		}
	}
}
