/*
 * Exposes each ErpProveedor column as a typed query item for building EntitySpaces dynamic
 * queries. The abstract class hands esDynamicQuery its column metadata through the Meta override.
 * Every property getter builds a new esQueryItem bound to this query instance, pairing a column
 * name from ErpProveedorMetadata.ColumnNames with an esSystemType. Nothing is cached, so reading
 * the same property twice yields two distinct item objects that refer to the same query and
 * column. Only a concrete subclass can be instantiated and used.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets the runtime serializer persist query instances, and being abstract means
	/// callers always work through a derived query class.
	/// </summary>
	[Serializable]
	abstract public class esErpProveedorQuery : esDynamicQuery
	{
		/// <summary>
		/// The override supplies this query's column metadata to esDynamicQuery by delegating to
		/// ErpProveedorMetadata.Meta(), so changing the returned metadata would change the columns
		/// every item below refers to.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpProveedorMetadata.Meta(); }
		}

		#region QueryItem Properties
		
		/// <summary>
		/// Each getter runs on every access and constructs a fresh item from three parts: this
		/// query as owner, the column name constant, and the declared type, here Int32.
		/// </summary>
		public esQueryItem ProveedorId
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorId, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorCodigo
		{
			// String columns such as this one are typed as esSystemType.String, so values used in
			// conditions on them are expected to be strings.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorCodigo, esSystemType.String); }
		}
		
		public esQueryItem ProveedorRowVersion
		{
			// The row version column is declared as ByteArray rather than a number or string, so
			// values compared against it should be byte arrays of the stored form.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorRowVersion, esSystemType.ByteArray); }
		}
		
		public esQueryItem ProveedorDescuento
		{
			// Decimal keeps exact base-ten digits, so a value such as 12.5 passes into a condition
			// unchanged rather than as a binary floating-point approximation.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorDescuento, esSystemType.Decimal); }
		}
		
		public esQueryItem ProveedorActivo
		{
			// Boolean items like this one take true or false; the same type is used for the block
			// and attachment flags further down.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorActivo, esSystemType.Boolean); }
		}
		
		public esQueryItem ProveedorUserAlta
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorUserAlta, esSystemType.String); }
		}
		
		public esQueryItem ProveedorFechaAlta
		{
			// Declared as DateTime and paired with the user string above it, one column for who
			// and one for when.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorFechaAlta, esSystemType.DateTime); }
		}
		
		public esQueryItem ProveedorUserMod
		{
			// Mirrors the Alta pair above with its own user and date columns, each with the same
			// String and DateTime types.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorUserMod, esSystemType.String); }
		}
		
		public esQueryItem ProveedorFechaMod
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorFechaMod, esSystemType.DateTime); }
		}
		
		public esQueryItem ProveedorNombre
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorNombre, esSystemType.String); }
		}
		
		public esQueryItem ProveedorRazonSocial
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorRazonSocial, esSystemType.String); }
		}
		
		public esQueryItem ProveedorTipoIdentificacion
		{
			// Unlike the string fields around it, this column is declared Int32, so conditions on
			// it take whole numbers rather than text.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTipoIdentificacion, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorIdentificacionFiscal
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorIdentificacionFiscal, esSystemType.String); }
		}
		
		public esQueryItem ProveedorTipoCalle
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTipoCalle, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorCalle
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorCalle, esSystemType.String); }
		}
		
		public esQueryItem ProveedorLocalidad
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorLocalidad, esSystemType.String); }
		}
		
		public esQueryItem ProveedorProvincia
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorProvincia, esSystemType.String); }
		}
		
		public esQueryItem ProveedorPais
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorPais, esSystemType.String); }
		}
		
		public esQueryItem ProveedorOLocalidad
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorOLocalidad, esSystemType.String); }
		}
		
		/// <summary>
		/// The postal code is typed as String, not Int32, so comparisons are textual and any
		/// leading zeros survive.
		/// </summary>
		public esQueryItem ProveedorCodPostal
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorCodPostal, esSystemType.String); }
		}
		
		public esQueryItem ProveedorEmail
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorEmail, esSystemType.String); }
		}
		
		public esQueryItem ProveedorSitioWeb
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorSitioWeb, esSystemType.String); }
		}
		
		public esQueryItem ProveedorTelefono1
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTelefono1, esSystemType.String); }
		}
		
		public esQueryItem ProveedorTelefono2
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTelefono2, esSystemType.String); }
		}
		
		public esQueryItem ProveedorFax
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorFax, esSystemType.String); }
		}
		
		public esQueryItem ProveedorMovil
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorMovil, esSystemType.String); }
		}
		
		public esQueryItem ProveedorBanco
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorBanco, esSystemType.String); }
		}
		
		public esQueryItem ProveedorCodigoContable
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorCodigoContable, esSystemType.String); }
		}
		
		public esQueryItem ProveedorBloqueoAlbaran
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorBloqueoAlbaran, esSystemType.Boolean); }
		}
		
		public esQueryItem ProveedorBloqueoPedido
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorBloqueoPedido, esSystemType.Boolean); }
		}
		
		/// <summary>
		/// Columns ending in Fk are declared Int32, the same type as ProveedorId, so they hold
		/// whole-number key values.
		/// </summary>
		public esQueryItem ProveedorCondPagoFk
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorCondPagoFk, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorObs
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorObs, esSystemType.String); }
		}
		
		public esQueryItem ProveedorGastosGestion
		{
			// Another Decimal column, keeping exact fractional amounts just like the discount item
			// above.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorGastosGestion, esSystemType.Decimal); }
		}
		
		public esQueryItem ProveedorBancoEmpresaFk
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorBancoEmpresaFk, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorRepresentante
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorRepresentante, esSystemType.String); }
		}
		
		public esQueryItem ProveedorIdentificacionFiscalRepresentante
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorIdentificacionFiscalRepresentante, esSystemType.String); }
		}
		
		public esQueryItem ProveedorTipoIndentificacionRepresentante
		{
			// The property name matches its ColumnNames constant exactly, so both spellings have
			// to stay aligned if either is renamed.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTipoIndentificacionRepresentante, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorPersonacontacto
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorPersonacontacto, esSystemType.String); }
		}
		
		public esQueryItem ProveedorTipoIva
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTipoIva, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorRecargoEquival
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorRecargoEquival, esSystemType.Boolean); }
		}
		
		public esQueryItem ProveedorCodCliente
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorCodCliente, esSystemType.String); }
		}
		
		public esQueryItem ProveedorAdjuntarZip
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorAdjuntarZip, esSystemType.Boolean); }
		}
		
		public esQueryItem ProveedorIdcges
		{
			// Declared Int32 like the other numeric codes in this group.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorIdcges, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorTipoOpera
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTipoOpera, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorTipoFac
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTipoFac, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorDeparFk
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorDeparFk, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorTercero
		{
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorTercero, esSystemType.Int32); }
		}
		
		public esQueryItem ProveedorRetencion
		{
			// The last item, declared Decimal; any new column needs its own getter here with a
			// matching ColumnNames entry and esSystemType.
			get { return new esQueryItem(this, ErpProveedorMetadata.ColumnNames.ProveedorRetencion, esSystemType.Decimal); }
		}
		
		#endregion
		
	}
}
