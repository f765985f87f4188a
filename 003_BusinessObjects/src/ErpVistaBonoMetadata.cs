/*
 * Describes the ERP_VISTA_BONO source as EntitySpaces metadata: 97 typed columns, their database
 * types and the stored procedures used to read and write rows. The column list and the provider
 * map are built once, by a single shared instance. The static field initializer for _esDefault
 * calls RegisterDelegateesDefault. That method creates mapDelegates and the shared instance, whose
 * constructor fills the column collection. It then registers esDefault under the key "esDefault"
 * and calls it at once, so the provider map is cached. Afterwards Meta hands out that instance and
 * GetProviderMetadata finds map builders by name. ColumnNames and PropertyNames pair each database
 * column with its property.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Instance state such as the column collection can be serialized, but the static singleton and
	/// delegate table never are, since static fields are not part of serialization.
	/// </summary>
	[Serializable]
	public class ErpVistaBonoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta. It is set only inside RegisterDelegateesDefault, under
		/// the type lock, during static initialization.
		/// </summary>
		private static ErpVistaBonoMetadata meta;
		/// <summary>
		/// Map name to builder delegate. Only "esDefault" is ever added, so the table holds one
		/// entry after static initialization.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so outside code reaches the metadata through Meta rather than by
		/// construction. The one call in this class comes from RegisterDelegateesDefault, which
		/// means the column list below is built once per application domain.
		/// </summary>
		protected ErpVistaBonoMetadata()
		{
			
			// A fresh collection each time the constructor runs. Columns exposes this same object,
			// so the order of the Add calls below is the order callers see.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block creates a new esColumnMetadata,
			// configures it and adds it before the variable is reassigned, so no column's settings
			// leak into the next.
			esColumnMetadata c;

			// Second argument is the ordinal, 0 here, and the ordinals rise by one per block up to
			// 96. A column inserted in the middle needs every later ordinal renumbered to keep the
			// sequence unbroken.
			c = new esColumnMetadata(ColumnNames.IdBono, 0, typeof(System.Int32), esSystemType.Int32);
			// PropertyName ties the database column name from ColumnNames to the property name
			// from PropertyNames, pairing the two nested classes member by member.
			c.PropertyName = PropertyNames.IdBono;
			// Precision 10 on Int32 columns matches the ten digits of Int32.MaxValue, 2147483647.
			c.NumericPrecision = 10;
			// IdBono is the only column that never sets IsNullable; every later block sets it to
			// true.
			_columns.Add(c);

			// The standard nullable Int32 pattern: precision 10 plus IsNullable true. Most integer
			// columns below repeat it unchanged.
			c = new esColumnMetadata(ColumnNames.ParteFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ContratoFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ContratoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal with precision 18 and scale 6 allows twelve digits before the point and six
			// after, so the largest value is 999999999999.999999.
			c = new esColumnMetadata(ColumnNames.BonoDuracion, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.BonoDuracion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean and DateTime columns set precision 0, because precision carries meaning only
			// for the numeric types here.
			c = new esColumnMetadata(ColumnNames.Caducado, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Caducado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Fecha is the first DateTime column. Every DateTime column is paired with the
			// "datetime" type map in esDefault.
			c = new esColumnMetadata(ColumnNames.Fecha, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteId, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteFechaalta, 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ParteFechaalta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteFechavisita, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ParteFechavisita;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteFechaprevista, 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ParteFechaprevista;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns add CharacterMaxLength. 2147483647, which is Int32.MaxValue, appears
			// only on parte_problema and parte_solucion, the two columns mapped to "text" in
			// esDefault.
			c = new esColumnMetadata(ColumnNames.ParteProblema, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteProblema;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteSolucion, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteSolucion;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 5 with scale 2 leaves three integer digits, so values range up to 999.99.
			// This is narrower than the 18,6 used by the other decimals except capacidad.
			c = new esColumnMetadata(ColumnNames.ParteTiempo, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ParteTiempo;
			c.NumericPrecision = 5;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteDesplazamiento, 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ParteDesplazamiento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteMantenimiento, 14, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ParteMantenimiento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteClienteCodigo, 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteClienteCodigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteEstadoId, 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteEstadoId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// nvarchar columns carry their declared length. Here it is 50 characters, and the same
			// 50 is used by several other nvarchar columns below.
			c = new esColumnMetadata(ColumnNames.ParteAlbaran, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteAlbaran;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteUsuarioCreaId, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteUsuarioCreaId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteUsuarioRealizaId, 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteUsuarioRealizaId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteApartado, 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteApartado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PartePersonaAvisa, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PartePersonaAvisa;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteAtendido, 22, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ParteAtendido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Length 1, the shortest string column, so ParteLugar holds at most a single
			// character.
			c = new esColumnMetadata(ColumnNames.ParteLugar, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteLugar;
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteGarantia, 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ParteGarantia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteFechaFin, 25, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ParteFechaFin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteFechaPrevistaFin, 26, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ParteFechaPrevistaFin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteObraId, 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteObraId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteConcepto, 28, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteConcepto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteNumserie, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteNumserie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PartePresupFk, 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PartePresupFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteTipoFk, 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteTipoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Expr1 is kept as written in both ColumnNames and the type-map key, with the capital
			// E. Ordinal 32 keeps the sequence unbroken.
			c = new esColumnMetadata(ColumnNames.Expr1, 32, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Expr1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PartePrioridadFk, 33, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PartePrioridadFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// 1073741823 appears on exactly the three columns that esDefault maps to "ntext":
			// parte_nota_interna, observaciones and contacto. It is half of the 2147483647 used
			// for the "text" columns.
			c = new esColumnMetadata(ColumnNames.ParteNotaInterna, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteNotaInterna;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteNecesitaPresupuesto, 35, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ParteNecesitaPresupuesto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteDepartamentofk, 36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteDepartamentofk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteClasificacionfk, 37, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteClasificacionfk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteDireccion, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteDireccion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteCodprov, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteCodprov;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PartePais, 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PartePais;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteOtralocalidad, 41, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteOtralocalidad;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteCodlocalidad, 42, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteCodlocalidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteCodpostal, 43, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteCodpostal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteDireccionAviso, 44, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteDireccionAviso;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteCargo1, 45, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteCargo1;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteCargo2, 46, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteCargo2;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteContacto1, 47, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteContacto1;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteContacto2, 48, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteContacto2;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteNumeroIncidencia, 49, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteNumeroIncidencia;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteViaAviso, 50, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ParteViaAviso;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteDelegaFk, 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteDelegaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteArea, 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteArea;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ParteSubArea, 53, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ParteSubArea;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Id at ordinal 54 is a separate nullable column from IdBono at ordinal 0. The two are
			// declared with different nullability.
			c = new esColumnMetadata(ColumnNames.Id, 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ServicioFk, 55, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ServicioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteFk, 56, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Cantidad, Precio, Descuento, PrecioFac and Bonoser all reuse the 18,6 decimal shape
			// first seen on BonoDuracion.
			c = new esColumnMetadata(ColumnNames.Cantidad, 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Precio, 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AvisarRenovacion, 59, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AvisarRenovacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaContrato, 60, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaContrato;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaVencimiento, 61, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaVencimiento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PeriodoFk, 62, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PeriodoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EstadoServiciosFk, 63, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EstadoServiciosFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Descuento, 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Descuento;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Observaciones, 65, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Observaciones;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FormaPagoFk, 66, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FormaPagoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PrecioFac, 67, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PrecioFac;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Descripcion, 68, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Contacto, 69, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Contacto;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// SerieFk is typed String with length 50, unlike the Int32 used by most columns whose
			// names end in Fk. Its esDefault entry likewise maps it to "nvarchar".
			c = new esColumnMetadata(ColumnNames.SerieFk, 70, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.SerieFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DependienteFk, 71, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DependienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmailFk, 72, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmailFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DistribuidorFk, 73, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DistribuidorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FormaPagoFacFk, 74, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FormaPagoFacFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaAlta, 75, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaAlta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.HojaInstalacionFk, 76, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.HojaInstalacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ObraFk, 77, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FaseFk, 78, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FaseFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PrecioArtRenova, 79, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PrecioArtRenova;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.NumSerie, 80, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NumSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FabricanteFk, 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FabricanteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Baja, 82, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Baja;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Capacidad keeps precision 18 but uses scale 2, giving sixteen integer digits. That
			// is the only 18-precision decimal here not using scale 6.
			c = new esColumnMetadata(ColumnNames.Capacidad, 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Capacidad;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaFabricacion, 84, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaFabricacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Agente, 85, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Agente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Eficacia, 86, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Eficacia;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DelegaFk, 87, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DelegaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaAviso, 88, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaAviso;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PropietarioFk, 89, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PropietarioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdRecordatorio, 90, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdRecordatorio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaUltimoRetimbrado, 91, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaUltimoRetimbrado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaUltimaRevision, 92, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaUltimaRevision;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdCargo, 93, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCargo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdBanco, 94, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdBanco;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Descripser, 95, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripser;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Last column, ordinal 96, which makes 97 entries in Columns. A new column appended
			// after it takes ordinal 97 and needs a matching esDefault type map.
			c = new esColumnMetadata(ColumnNames.Bonoser, 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Bonoser;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

		}
		
		/// <summary>
		/// Returns the instance created during static initialization. Reading the static field meta
		/// triggers the type initializer, which runs RegisterDelegateesDefault first, so the result
		/// is the populated singleton.
		/// </summary>
		public static ErpVistaBonoMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier held by the esMetadata base, unchanged.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so this metadata does not switch between provider maps by connection; the
		/// single "esDefault" map is the one built.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// The same collection the constructor filled, in ordinal order 0 to 96. Callers get the
        /// live object, so changes to it are visible to every user of the singleton.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }
		
		#pragma warning disable 0109
		/// <summary>
		/// The static field initializer exists to run the registration once when the type is
		/// initialized. The stored value is always the 0 returned at the end of
		/// RegisterDelegateesDefault.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		#pragma warning restore 0109	
		
		/// <summary>
		/// Looks up the builder registered under mapName and runs it. For "esDefault" this returns
		/// the cached provider metadata that esDefault built during registration.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name never registered, so
			// the null check below applies only to a key stored with a null delegate.
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];
			// Each call runs the delegate again. esDefault builds the map once, so repeated calls
			// return the same cached object.
			return (mapMethod != null) ? mapMethod(mapName) : null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Performs the one-time setup in a fixed order: delegate table, then singleton, then
		/// registering and priming the "esDefault" map.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{						
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaBonoMetadata))
			{
                // The table is created only when absent, so an existing table with earlier entries
                // would be kept rather than replaced.
                if (ErpVistaBonoMetadata.mapDelegates == null)
                {
                    ErpVistaBonoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				// The singleton must exist before the next statement, because the delegate is
				// bound to meta as its target instance.
				if (ErpVistaBonoMetadata.meta == null)
				{
					ErpVistaBonoMetadata.meta = new ErpVistaBonoMetadata();
				}
				
				// Binds esDefault to the shared instance, so the provider map it caches lives in
				// that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add rejects a duplicate key with ArgumentException, so this call
				// depends on the registration running only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Calls the builder now so the provider map already exists before any caller asks
				// for it. The returned metadata is discarded here because it stays cached in
				// _providerMetadataMaps.
				mapMethod("esDefault");
			}
            // The value has no meaning. It exists only so the method can serve as the initializer
            // of _esDefault.
            return 0;
		}	
				
		/// <summary>
		/// Builds the provider-specific metadata for the default map on first call and returns the
		/// cached copy afterwards.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The presence check uses mapName, but the result is stored and read under the literal
			// "esDefault". With the only registered caller passing "esDefault", the first call
			// builds the map and later calls skip straight to the return.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta is the provider map being built, not the static singleton field
				// of the same name; inside this block it hides that field.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Each entry keys a database column name to its native type and CLR type. The keys
				// are literals that must stay identical to the ColumnNames values, including case,
				// or the column and its type map no longer match.
				meta.AddTypeMap("id_bono", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contrato_fk", new esTypeMap("int", "System.Int32"));
				// Every column declared as Decimal in the constructor maps to "decimal" and
				// System.Decimal here, whatever its precision and scale.
				meta.AddTypeMap("bono_duracion", new esTypeMap("decimal", "System.Decimal"));
				// Boolean columns map to the native "bit" type; every Boolean column in the
				// constructor has a "bit" entry.
				meta.AddTypeMap("caducado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("parte_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_fechaalta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("parte_fechavisita", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("parte_fechaprevista", new esTypeMap("datetime", "System.DateTime"));
				// "text" is used only for parte_problema and parte_solucion, the columns given
				// length 2147483647 in the constructor.
				meta.AddTypeMap("parte_problema", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("parte_solucion", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("parte_tiempo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("parte_desplazamiento", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("parte_mantenimiento", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("parte_cliente_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_estado_id", new esTypeMap("int", "System.Int32"));
				// "nvarchar" is used for every String column with a finite length, from the
				// 1-character parte_lugar up to the 250-character address and description fields.
				meta.AddTypeMap("parte_albaran", new esTypeMap("nvarchar", "System.String"));
				// Mixed case is kept inside this key, matching ColumnNames.ParteUsuarioCreaId
				// exactly.
				meta.AddTypeMap("parte_usuarioCrea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_usuarioRealiza_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_apartado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_persona_avisa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_atendido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("parte_lugar", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_garantia", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("parte_fecha_fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("parte_fecha_prevista_fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("parte_obra_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_concepto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_numserie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_presup_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_tipo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Expr1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_prioridad_fk", new esTypeMap("int", "System.Int32"));
				// "ntext" pairs with the 1073741823 length given to this column in the
				// constructor, as it does for observaciones and contacto.
				meta.AddTypeMap("parte_nota_interna", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("parte_necesita_presupuesto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("parte_departamentofk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_clasificacionfk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_direccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_codprov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_pais", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_otralocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_codlocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_codpostal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_direccion_aviso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_cargo1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_cargo2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_contacto1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_contacto2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_numero_incidencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_via_aviso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("parte_delega_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_area", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_sub_area", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("servicio_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("avisar_renovacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_contrato", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_vencimiento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("periodo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado_servicios_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descuento", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("observaciones", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("forma_pago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("precio_fac", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("serie_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("dependiente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("email_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("distribuidor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("forma_pago_fac_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_alta", new esTypeMap("datetime", "System.DateTime"));
				// The leading capital H matches ColumnNames.HojaInstalacionFk. A lower-case key
				// would not line up with that column.
				meta.AddTypeMap("Hoja_instalacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fase_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("precio_art_renova", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("num_serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fabricante_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("baja", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("capacidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fecha_fabricacion", new esTypeMap("datetime", "System.DateTime"));
				// Agente and Eficacia keep their leading capitals here and in ColumnNames.
				meta.AddTypeMap("Agente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Eficacia", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("delega_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_aviso", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("propietario_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_recordatorio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_ultimo_retimbrado", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_ultima_revision", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_cargo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_banco", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripser", new esTypeMap("nvarchar", "System.String"));
				// Last type map, for the column at ordinal 96. There is one entry per column, 97
				// in all, in the same order as the constructor.
				meta.AddTypeMap("bonoser", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target the same ERP_VISTA_BONO name.
				meta.Source = "ERP_VISTA_BONO";
				meta.Destination = "ERP_VISTA_BONO";
				
				// Insert, update and delete go through these named stored procedures rather than
				// generated SQL statements.
				meta.spInsert = "proc_ERP_VISTA_BONOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_BONOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_BONODelete";
				// LoadAll and LoadByPrimaryKey also use stored procedures. All five names share
				// the proc_ERP_VISTA_BONO prefix.
				meta.spLoadAll = "proc_ERP_VISTA_BONOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_BONOLoadByPrimaryKey";
				
		
				// Caches the finished map under "esDefault", which is also the key read on every
				// later call.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map, whether built just now or on an earlier call.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion 

        #region ColumnNames
        /// <summary>
        /// Database column names. The constructor reads them when creating each column, and the
        /// literal type-map keys in esDefault must equal them.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// Each constant here pairs with the same-named constant in PropertyNames. The
            /// constructor links the two through PropertyName.
            /// </summary>
            public const string IdBono = "id_bono";
            public const string ParteFk = "parte_fk";
            public const string ContratoFk = "contrato_fk";
            public const string BonoDuracion = "bono_duracion";
            public const string Caducado = "caducado";
            public const string Fecha = "fecha";
            public const string ParteId = "parte_id";
            public const string ParteFechaalta = "parte_fechaalta";
            public const string ParteFechavisita = "parte_fechavisita";
            public const string ParteFechaprevista = "parte_fechaprevista";
            public const string ParteProblema = "parte_problema";
            public const string ParteSolucion = "parte_solucion";
            public const string ParteTiempo = "parte_tiempo";
            public const string ParteDesplazamiento = "parte_desplazamiento";
            public const string ParteMantenimiento = "parte_mantenimiento";
            public const string ParteClienteCodigo = "parte_cliente_codigo";
            public const string ParteEstadoId = "parte_estado_id";
            public const string ParteAlbaran = "parte_albaran";
            public const string ParteUsuarioCreaId = "parte_usuarioCrea_id";
            public const string ParteUsuarioRealizaId = "parte_usuarioRealiza_id";
            public const string ParteApartado = "parte_apartado";
            public const string PartePersonaAvisa = "parte_persona_avisa";
            public const string ParteAtendido = "parte_atendido";
            public const string ParteLugar = "parte_lugar";
            public const string ParteGarantia = "parte_garantia";
            public const string ParteFechaFin = "parte_fecha_fin";
            public const string ParteFechaPrevistaFin = "parte_fecha_prevista_fin";
            public const string ParteObraId = "parte_obra_id";
            public const string ParteConcepto = "parte_concepto";
            public const string ParteNumserie = "parte_numserie";
            public const string PartePresupFk = "parte_presup_fk";
            public const string ParteTipoFk = "parte_tipo_fk";
            /// <summary>
            /// Unlike the other column names this one does not use lower-case underscore form; it
            /// is kept exactly as the Expr1 type-map key spells it.
            /// </summary>
            public const string Expr1 = "Expr1";
            public const string PartePrioridadFk = "parte_prioridad_fk";
            public const string ParteNotaInterna = "parte_nota_interna";
            public const string ParteNecesitaPresupuesto = "parte_necesita_presupuesto";
            public const string ParteDepartamentofk = "parte_departamentofk";
            public const string ParteClasificacionfk = "parte_clasificacionfk";
            public const string ParteDireccion = "parte_direccion";
            public const string ParteCodprov = "parte_codprov";
            public const string PartePais = "parte_pais";
            public const string ParteOtralocalidad = "parte_otralocalidad";
            public const string ParteCodlocalidad = "parte_codlocalidad";
            public const string ParteCodpostal = "parte_codpostal";
            public const string ParteDireccionAviso = "parte_direccion_aviso";
            public const string ParteCargo1 = "parte_cargo1";
            public const string ParteCargo2 = "parte_cargo2";
            public const string ParteContacto1 = "parte_contacto1";
            public const string ParteContacto2 = "parte_contacto2";
            public const string ParteNumeroIncidencia = "parte_numero_incidencia";
            public const string ParteViaAviso = "parte_via_aviso";
            public const string ParteDelegaFk = "parte_delega_fk";
            public const string ParteArea = "parte_area";
            public const string ParteSubArea = "parte_sub_area";
            public const string Id = "id";
            public const string ServicioFk = "servicio_fk";
            public const string ClienteFk = "cliente_fk";
            public const string Cantidad = "cantidad";
            public const string Precio = "precio";
            public const string AvisarRenovacion = "avisar_renovacion";
            public const string FechaContrato = "fecha_contrato";
            public const string FechaVencimiento = "fecha_vencimiento";
            public const string PeriodoFk = "periodo_fk";
            public const string EstadoServiciosFk = "estado_servicios_fk";
            public const string Descuento = "descuento";
            public const string Observaciones = "observaciones";
            public const string FormaPagoFk = "forma_pago_fk";
            public const string PrecioFac = "precio_fac";
            public const string Descripcion = "descripcion";
            public const string Contacto = "contacto";
            public const string SerieFk = "serie_fk";
            public const string DependienteFk = "dependiente_fk";
            public const string EmailFk = "email_fk";
            public const string DistribuidorFk = "distribuidor_fk";
            public const string FormaPagoFacFk = "forma_pago_fac_fk";
            public const string FechaAlta = "fecha_alta";
            /// <summary>
            /// Capital H, as in the "Hoja_instalacion_fk" type-map key.
            /// </summary>
            public const string HojaInstalacionFk = "Hoja_instalacion_fk";
            public const string ObraFk = "obra_fk";
            public const string FaseFk = "fase_fk";
            public const string PrecioArtRenova = "precio_art_renova";
            public const string NumSerie = "num_serie";
            public const string FabricanteFk = "fabricante_fk";
            public const string Baja = "baja";
            public const string Capacidad = "capacidad";
            public const string FechaFabricacion = "fecha_fabricacion";
            /// <summary>
            /// Agente and Eficacia are the column names that start with a capital and have no
            /// underscore.
            /// </summary>
            public const string Agente = "Agente";
            public const string Eficacia = "Eficacia";
            public const string DelegaFk = "delega_fk";
            public const string FechaAviso = "fecha_aviso";
            public const string PropietarioFk = "propietario_fk";
            public const string IdRecordatorio = "id_recordatorio";
            public const string FechaUltimoRetimbrado = "fecha_ultimo_retimbrado";
            public const string FechaUltimaRevision = "fecha_ultima_revision";
            public const string IdCargo = "id_cargo";
            public const string IdBanco = "id_banco";
            public const string Descripser = "descripser";
            public const string Bonoser = "bonoser";
        }
        #endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names given to each column's PropertyName in the constructor, one constant per
		/// column in the same order as ColumnNames.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Property names are the Pascal-case forms of the column names. For example, "id_bono"
			/// becomes "IdBono".
			/// </summary>
			public const string IdBono = "IdBono";
			public const string ParteFk = "ParteFk";
			public const string ContratoFk = "ContratoFk";
			public const string BonoDuracion = "BonoDuracion";
			public const string Caducado = "Caducado";
			public const string Fecha = "Fecha";
			public const string ParteId = "ParteId";
			public const string ParteFechaalta = "ParteFechaalta";
			public const string ParteFechavisita = "ParteFechavisita";
			public const string ParteFechaprevista = "ParteFechaprevista";
			public const string ParteProblema = "ParteProblema";
			public const string ParteSolucion = "ParteSolucion";
			public const string ParteTiempo = "ParteTiempo";
			public const string ParteDesplazamiento = "ParteDesplazamiento";
			public const string ParteMantenimiento = "ParteMantenimiento";
			public const string ParteClienteCodigo = "ParteClienteCodigo";
			public const string ParteEstadoId = "ParteEstadoId";
			public const string ParteAlbaran = "ParteAlbaran";
			public const string ParteUsuarioCreaId = "ParteUsuarioCreaId";
			public const string ParteUsuarioRealizaId = "ParteUsuarioRealizaId";
			public const string ParteApartado = "ParteApartado";
			public const string PartePersonaAvisa = "PartePersonaAvisa";
			public const string ParteAtendido = "ParteAtendido";
			public const string ParteLugar = "ParteLugar";
			public const string ParteGarantia = "ParteGarantia";
			public const string ParteFechaFin = "ParteFechaFin";
			public const string ParteFechaPrevistaFin = "ParteFechaPrevistaFin";
			public const string ParteObraId = "ParteObraId";
			public const string ParteConcepto = "ParteConcepto";
			public const string ParteNumserie = "ParteNumserie";
			public const string PartePresupFk = "PartePresupFk";
			public const string ParteTipoFk = "ParteTipoFk";
			/// <summary>
			/// Identical to its column name, so this one property and column share a single
			/// spelling.
			/// </summary>
			public const string Expr1 = "Expr1";
			public const string PartePrioridadFk = "PartePrioridadFk";
			public const string ParteNotaInterna = "ParteNotaInterna";
			public const string ParteNecesitaPresupuesto = "ParteNecesitaPresupuesto";
			public const string ParteDepartamentofk = "ParteDepartamentofk";
			public const string ParteClasificacionfk = "ParteClasificacionfk";
			public const string ParteDireccion = "ParteDireccion";
			public const string ParteCodprov = "ParteCodprov";
			public const string PartePais = "PartePais";
			public const string ParteOtralocalidad = "ParteOtralocalidad";
			public const string ParteCodlocalidad = "ParteCodlocalidad";
			public const string ParteCodpostal = "ParteCodpostal";
			public const string ParteDireccionAviso = "ParteDireccionAviso";
			public const string ParteCargo1 = "ParteCargo1";
			public const string ParteCargo2 = "ParteCargo2";
			public const string ParteContacto1 = "ParteContacto1";
			public const string ParteContacto2 = "ParteContacto2";
			public const string ParteNumeroIncidencia = "ParteNumeroIncidencia";
			public const string ParteViaAviso = "ParteViaAviso";
			public const string ParteDelegaFk = "ParteDelegaFk";
			public const string ParteArea = "ParteArea";
			public const string ParteSubArea = "ParteSubArea";
			public const string Id = "Id";
			public const string ServicioFk = "ServicioFk";
			public const string ClienteFk = "ClienteFk";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string AvisarRenovacion = "AvisarRenovacion";
			public const string FechaContrato = "FechaContrato";
			public const string FechaVencimiento = "FechaVencimiento";
			public const string PeriodoFk = "PeriodoFk";
			public const string EstadoServiciosFk = "EstadoServiciosFk";
			public const string Descuento = "Descuento";
			public const string Observaciones = "Observaciones";
			public const string FormaPagoFk = "FormaPagoFk";
			public const string PrecioFac = "PrecioFac";
			public const string Descripcion = "Descripcion";
			public const string Contacto = "Contacto";
			public const string SerieFk = "SerieFk";
			public const string DependienteFk = "DependienteFk";
			public const string EmailFk = "EmailFk";
			public const string DistribuidorFk = "DistribuidorFk";
			public const string FormaPagoFacFk = "FormaPagoFacFk";
			public const string FechaAlta = "FechaAlta";
			public const string HojaInstalacionFk = "HojaInstalacionFk";
			public const string ObraFk = "ObraFk";
			public const string FaseFk = "FaseFk";
			public const string PrecioArtRenova = "PrecioArtRenova";
			public const string NumSerie = "NumSerie";
			public const string FabricanteFk = "FabricanteFk";
			public const string Baja = "Baja";
			public const string Capacidad = "Capacidad";
			public const string FechaFabricacion = "FechaFabricacion";
			public const string Agente = "Agente";
			public const string Eficacia = "Eficacia";
			public const string DelegaFk = "DelegaFk";
			public const string FechaAviso = "FechaAviso";
			public const string PropietarioFk = "PropietarioFk";
			public const string IdRecordatorio = "IdRecordatorio";
			public const string FechaUltimoRetimbrado = "FechaUltimoRetimbrado";
			public const string FechaUltimaRevision = "FechaUltimaRevision";
			public const string IdCargo = "IdCargo";
			public const string IdBanco = "IdBanco";
			public const string Descripser = "Descripser";
			/// <summary>
			/// Last property name, paired with ColumnNames.Bonoser and the column at ordinal 96.
			/// </summary>
			public const string Bonoser = "Bonoser";
		}
		#endregion
	}
}
