/*
 * Fills an EntitySpaces metadata object with descriptions of 399 columns, with ordinals 0 through
 * 398, for one wide record. Its columns come in groups prefixed parte_, tipo_parte_, cliente_,
 * obra_, obraFase_ and prioridad_, followed by user and address name columns. All the work happens
 * in the protected constructor, which replaces the column collection and then adds one descriptor
 * per column in a single straight pass with no branches or loops. Each descriptor ties a database
 * column name and ordinal to a property name, a CLR type and the matching esSystemType, then
 * records length, precision, scale and nullability where they apply. Because the Add calls run in
 * source order, moving a block would leave its hard-coded ordinal out of step with its position.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	public partial class ErpVistaImpresionParteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Being protected, this constructor can only be called from this class or from a class
		/// derived from it, so code outside that hierarchy cannot create the object with new. It
		/// takes no parameters and has no conditions, so every instance built here ends up with the
		/// same 399 descriptors in the same order.
		/// </summary>
		protected ErpVistaImpresionParteMetadata() 
		{
			// Assigning a new collection, rather than adding to whatever the field held, means the
			// Add calls below always start from an empty list, so running the constructor never
			// leaves a column listed twice.
			_columns = new esColumnMetadataCollection();
			// One local serves all 399 columns. Each block first points it at a newly constructed
			// descriptor, so one column's length, precision, scale and nullable settings are never
			// carried into the next. A block that skipped that new and only changed properties
			// would start from the previous column's values instead.
			esColumnMetadata c;

			// parte_id takes ordinal 0. Throughout the constructor each ordinal equals the number
			// of columns added before it, so the first Add gets 0 and the last, Cpobrfac, gets
			// 398. The CLR type and the esSystemType passed together describe the same type, here
			// Int32 in both arguments.
			c = new esColumnMetadata("parte_id", 0, typeof(System.Int32), esSystemType.Int32);
			// The property name is the column name with underscores removed and each word
			// capitalised, so parte_id becomes ParteId. The same rule gives every other
			// PropertyName here, and inner capitals in names such as usuarioCrea are kept as they
			// are.
			c.PropertyName = "ParteId";
			// Every Int32 column records NumericPrecision 10, the number of digits in
			// Int32.MaxValue, 2147483647, so the precision covers every value the type can hold.
			c.NumericPrecision = 10;
			// No IsNullable is set for this column. Of all 399 blocks, only this one and the
			// cliente_id block at ordinal 148 leave it unassigned; every other column is
			// explicitly marked nullable. These two therefore keep whatever value a new
			// esColumnMetadata starts with.
			_columns.Add(c);

			// DateTime columns record NumericPrecision 0 because a date has no digit count to
			// state. parte_fechaalta at ordinal 1 starts a run of three dates that ends with
			// parte_fechaprevista at 3; the parte_ group has two more dates at 19 and 20.
			c = new esColumnMetadata("parte_fechaalta", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ParteFechaalta";
			c.NumericPrecision = 0;
			// Setting IsNullable to true marks that a record may hold no value in this column, so
			// any code that reads it as a plain DateTime has to handle the missing case first.
			c.IsNullable = true;
			_columns.Add(c);

			// parte_fechavisita at ordinal 2 is set up exactly like parte_fechaalta: a nullable
			// DateTime with precision 0 and no length.
			c = new esColumnMetadata("parte_fechavisita", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ParteFechavisita";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_fechaprevista", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ParteFechaprevista";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_problema gets a CharacterMaxLength of 2147483647, which is Int32.MaxValue. The
			// same figure is used for parte_solucion, Representantelegal, Representantelegalaviso,
			// cliente_respresentante, obra_descripcion and obraFase_ruta, and for the two
			// byte-array columns Firma1 and Firma2.
			c = new esColumnMetadata("parte_problema", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteProblema";
			c.CharacterMaxLength = 2147483647;
			// String columns set NumericPrecision to 0 throughout, because CharacterMaxLength
			// bounds their size, not a digit count.
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_solucion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteSolucion";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_tiempo is a Decimal with precision 18 and scale 6: 18 digits in all, 6 of them
			// after the point, leaving 12 before it. So 123456789012.123456 is as wide as a value
			// can be, while 1234567890123.5 has 13 integer digits and does not fit.
			c = new esColumnMetadata("parte_tiempo", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ParteTiempo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns, starting with parte_desplazamiento at ordinal 7, record
			// NumericPrecision 0 and no CharacterMaxLength, since a true-or-false value needs
			// neither a digit count nor a length.
			c = new esColumnMetadata("parte_desplazamiento", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteDesplazamiento";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_mantenimiento", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteMantenimiento";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_cliente_codigo is declared as Int32, while cliente_codigo at ordinal 149 is a
			// string of up to 50 characters. Comparing the two needs a conversion on one side, for
			// example turning 1234 into "1234".
			c = new esColumnMetadata("parte_cliente_codigo", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteClienteCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_estado_id", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteEstadoId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_albaran is bounded at 50 characters, the most common string length in this
			// list; a 51-character value is longer than the declared bound.
			c = new esColumnMetadata("parte_albaran", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteAlbaran";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column string keeps its inner capital exactly as written, parte_usuarioCrea_id,
			// and the property ParteUsuarioCreaId keeps it too. parte_usuarioRealiza_id at ordinal
			// 13 follows the same pattern, and both are nullable Int32 values.
			c = new esColumnMetadata("parte_usuarioCrea_id", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteUsuarioCreaId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_usuarioRealiza_id", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteUsuarioRealizaId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_apartado is a nullable Int32, so it may hold any value from -2147483648 to
			// 2147483647, or none at all.
			c = new esColumnMetadata("parte_apartado", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteApartado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_persona_avisa allows up to 100 characters, twice the 50 used by most short
			// string columns here.
			c = new esColumnMetadata("parte_persona_avisa", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "PartePersonaAvisa";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_atendido at ordinal 16 is another nullable Boolean, so a record can hold one
			// of three states: true, false or no value.
			c = new esColumnMetadata("parte_atendido", 16, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteAtendido";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_lugar has a CharacterMaxLength of 1, the smallest string bound in the whole
			// list: "A" fits, "AB" is one character too long.
			c = new esColumnMetadata("parte_lugar", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteLugar";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_garantia", 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteGarantia";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_fecha_fin and parte_fecha_prevista_fin, at ordinals 19 and 20, are the two
			// parte_ dates that sit apart from the run at ordinals 1 to 3; nothing here ties them
			// to those earlier dates.
			c = new esColumnMetadata("parte_fecha_fin", 19, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ParteFechaFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_fecha_prevista_fin", 20, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ParteFechaPrevistaFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_obra_id", 21, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteObraId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_concepto allows 500 characters, ten times the common 50; parte_contacto at
			// ordinal 54 uses the same bound.
			c = new esColumnMetadata("parte_concepto", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteConcepto";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_numserie", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteNumserie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_presup_fk, parte_tipo_fk, contrato_fk and parte_prioridad_fk, at ordinals 24
			// to 27, are all nullable Int32 columns with precision 10, so they differ only in name
			// and ordinal.
			c = new esColumnMetadata("parte_presup_fk", 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PartePresupFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_tipo_fk", 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteTipoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// contrato_fk lacks the parte_ prefix of its neighbours, yet its ordinal, 26, comes
			// from its place in the sequence and not from its name. Its property name, ContratoFk,
			// likewise has no Parte prefix.
			c = new esColumnMetadata("contrato_fk", 26, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ContratoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_prioridad_fk", 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PartePrioridadFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_nota_interna is bounded at 1073741823 characters, which is 2^30 − 1, half of
			// Int32.MaxValue rounded down. The same bound is used for cliente_provEnvio,
			// cliente_observacion, obra_clilocalidadFact and ResourceIDs.
			c = new esColumnMetadata("parte_nota_interna", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteNotaInterna";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_necesita_presupuesto", 29, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteNecesitaPresupuesto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_departamentofk and parte_clasificacionfk write fk with no underscore before
			// it. Their property names keep the lower-case fk, ParteDepartamentofk and
			// ParteClasificacionfk, instead of the Fk used elsewhere.
			c = new esColumnMetadata("parte_departamentofk", 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteDepartamentofk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_clasificacionfk", 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteClasificacionfk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_direccion allows 250 characters. The address columns that follow mix strings
			// of 50 and 150 characters with parte_pais, which is an Int32.
			c = new esColumnMetadata("parte_direccion", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteDireccion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_codprov", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteCodprov";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_pais is the only Int32 in the address run from ordinal 32 to 38; the other six
			// columns there are strings. Here a country is held as a number, while the codes,
			// locality and postal code are held as text.
			c = new esColumnMetadata("parte_pais", 34, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PartePais";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_otralocalidad allows 150 characters, while parte_codlocalidad and
			// parte_codpostal after it allow 50 each.
			c = new esColumnMetadata("parte_otralocalidad", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteOtralocalidad";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_codlocalidad", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteCodlocalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_codpostal", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteCodpostal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_direccion_aviso", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteDireccionAviso";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_cargo1 and parte_cargo2 both allow 250 characters, as do parte_contacto1 and
			// parte_contacto2 that follow. The four columns at ordinals 39 to 42 differ only in
			// name and ordinal.
			c = new esColumnMetadata("parte_cargo1", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteCargo1";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_cargo2", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteCargo2";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_contacto1", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteContacto1";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_contacto2", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteContacto2";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_numero_incidencia is stored as a string of up to 150 characters, not as a
			// number, so a value with leading zeros such as "00123" keeps them.
			c = new esColumnMetadata("parte_numero_incidencia", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteNumeroIncidencia";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_via_aviso allows 150 characters, the same bound as parte_numero_incidencia
			// before it.
			c = new esColumnMetadata("parte_via_aviso", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteViaAviso";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_delega_fk, parte_area and parte_sub_area, at ordinals 45 to 47, are all
			// nullable Int32 columns with precision 10.
			c = new esColumnMetadata("parte_delega_fk", 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteDelegaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_area", 46, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteArea";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_sub_area", 47, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteSubArea";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_descrip_corta allows 250 characters, one tenth of the 2500 allowed for
			// descripcion at ordinal 109.
			c = new esColumnMetadata("parte_descrip_corta", 48, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteDescripCorta";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_es_soporte", 49, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteEsSoporte";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_prefijo", 50, typeof(System.String), esSystemType.String);
			c.PropertyName = "PartePrefijo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_cliente_grupo is a nullable Int32, while cliente_grupo_fk at ordinal 154 is a
			// 50-character string, so the two cannot be compared directly.
			c = new esColumnMetadata("parte_cliente_grupo", 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteClienteGrupo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_llamado1 and parte_llamado2, at ordinals 52 and 53, share the 250-character
			// bound.
			c = new esColumnMetadata("parte_llamado1", 52, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteLlamado1";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_llamado2", 53, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteLlamado2";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_contacto", 54, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteContacto";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_tipo_via is an Int32, as are cliente_tipoCalleEnv and cliente_tipoCalleFact
			// further on.
			c = new esColumnMetadata("parte_tipo_via", 55, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteTipoVia";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_seccion", 56, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteSeccion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// kilometraje has precision 18 but no NumericScale. It is the only Decimal column here
			// without one, so its scale is whatever a new esColumnMetadata starts with, not the 6
			// or 2 stated for the others.
			c = new esColumnMetadata("kilometraje", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Kilometraje";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_canal_entrada through parte_encuesta, at ordinals 58 to 61, are four nullable
			// Int32 columns. parte_facturada among them is an Int32, not a Boolean, so it is not
			// limited to two states.
			c = new esColumnMetadata("parte_canal_entrada", 58, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteCanalEntrada";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_facturada", 59, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteFacturada";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_calidad", 60, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteCalidad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_encuesta", 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteEncuesta";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// tipo_parte_id opens the tipo_parte_ group at ordinals 62 to 67: an Int32 id, two
			// 50-character strings, two Booleans and a final Int32.
			c = new esColumnMetadata("tipo_parte_id", 62, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoParteId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// tipo_parte_nombre and tipo_parte_codigo are both limited to 50 characters.
			c = new esColumnMetadata("tipo_parte_nombre", 63, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoParteNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_parte_codigo", 64, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoParteCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// tipo_parte_defecto and tipo_parte_defecto_servicios, at ordinals 65 and 66, are
			// nullable Booleans.
			c = new esColumnMetadata("tipo_parte_defecto", 65, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "TipoParteDefecto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_parte_defecto_servicios", 66, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "TipoParteDefectoServicios";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// tipo_parte_prioridad_fk is a nullable Int32, like parte_prioridad_fk at ordinal 27
			// and prioridad_id at 141; nothing in this metadata links them.
			c = new esColumnMetadata("tipo_parte_prioridad_fk", 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoPartePrioridadFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_facturar_material, obra_facturar_maquinaria, obra_facturar_manoObra and
			// obra_facturar_gasto, at ordinals 68 to 71, are Booleans. obra_facturar_tercero,
			// which shares their prefix, appears later at ordinal 85.
			c = new esColumnMetadata("obra_facturar_material", 68, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraFacturarMaterial";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_facturar_maquinaria", 69, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraFacturarMaquinaria";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_facturar_manoObra", 70, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraFacturarManoObra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_facturar_gasto", 71, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraFacturarGasto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The eight obra_tipo_precio_ columns at ordinals 72 to 79 are strings limited to 5
			// characters, so "ABCDE" fits and "ABCDEF" does not. They come as _fac and _noFac
			// pairs for material, manoObra, maquinaria and tercero.
			c = new esColumnMetadata("obra_tipo_precio_material_fac", 72, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoPrecioMaterialFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_tipo_precio_material_noFac", 73, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoPrecioMaterialNoFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_tipo_precio_manoObra_fac", 74, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoPrecioManoObraFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_tipo_precio_manoObra_noFac", 75, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoPrecioManoObraNoFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_tipo_precio_maquinaria_fac", 76, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoPrecioMaquinariaFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_tipo_precio_maquinaria_noFac", 77, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoPrecioMaquinariaNoFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_tipo_precio_tercero_fac", 78, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoPrecioTerceroFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_tipo_precio_tercero_noFac", 79, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoPrecioTerceroNoFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// parte_serie_defecto allows 50 characters, while parte_serie_nombre next to it allows
			// 250.
			c = new esColumnMetadata("parte_serie_defecto", 80, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteSerieDefecto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_serie_nombre", 81, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteSerieNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_tipo_desglose, obra_control_depar, parte_control_calidad and
			// obra_facturar_tercero, at ordinals 82 to 85, are nullable Booleans. The parte_
			// column sits between obra_ ones, so prefixes do not follow ordinal order here.
			c = new esColumnMetadata("obra_tipo_desglose", 82, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraTipoDesglose";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_control_depar", 83, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraControlDepar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("parte_control_calidad", 84, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteControlCalidad";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_facturar_tercero", 85, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraFacturarTercero";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// plantilla_abierto and plantilla_cerrado are nullable Int32 columns at ordinals 86
			// and 87.
			c = new esColumnMetadata("plantilla_abierto", 86, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PlantillaAbierto";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("plantilla_cerrado", 87, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PlantillaCerrado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// defecto_presupuesto is a nullable Boolean with no prefix, placed between the Int32
			// columns before it and Firma1 after it.
			c = new esColumnMetadata("defecto_presupuesto", 88, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "DefectoPresupuesto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Firma1 and Firma2 are the only byte-array columns in the list; each passes
			// typeof(System.Byte[]) together with esSystemType.ByteArray. Their length figure
			// therefore applies to an array of bytes, not to text.
			c = new esColumnMetadata("Firma1", 89, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Firma1";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Firma2", 90, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Firma2";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// From Nomsec at ordinal 91, several column names start with a capital and contain no
			// underscore, so each PropertyName is simply the column name unchanged.
			c = new esColumnMetadata("Nomsec", 91, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nomsec";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Grupo allows 250 characters, Coddepart 50 and Departamento 100.
			c = new esColumnMetadata("Grupo", 92, typeof(System.String), esSystemType.String);
			c.PropertyName = "Grupo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Coddepart", 93, typeof(System.String), esSystemType.String);
			c.PropertyName = "Coddepart";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Departamento", 94, typeof(System.String), esSystemType.String);
			c.PropertyName = "Departamento";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Representantelegal and Representantelegalaviso share the Int32.MaxValue length bound
			// first used for parte_problema.
			c = new esColumnMetadata("Representantelegal", 95, typeof(System.String), esSystemType.String);
			c.PropertyName = "Representantelegal";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Representantelegalaviso", 96, typeof(System.String), esSystemType.String);
			c.PropertyName = "Representantelegalaviso";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Codclienteaviso is a 50-character string, and Nombreclienteaviso next to it allows
			// 500.
			c = new esColumnMetadata("Codclienteaviso", 97, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codclienteaviso";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Nombreclienteaviso", 98, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombreclienteaviso";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Clascod is limited to 10 characters and Clasdescrip to 100.
			c = new esColumnMetadata("Clascod", 99, typeof(System.String), esSystemType.String);
			c.PropertyName = "Clascod";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Clasdescrip", 100, typeof(System.String), esSystemType.String);
			c.PropertyName = "Clasdescrip";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// id at ordinal 101 maps to the property Id and is a nullable Int32. It is separate
			// from parte_id at ordinal 0, which maps to ParteId, so the two must not be confused
			// when reading values.
			c = new esColumnMetadata("id", 101, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("delegacion", 102, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Delegacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_fk at ordinal 103 is a nullable Int32; it is cliente_id at ordinal 148 that
			// has no IsNullable setting.
			c = new esColumnMetadata("cliente_fk", 103, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cod_centro", 104, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodCentro";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// rol_centro is limited to 2 characters, as is cliente_tipo_comision at ordinal 233;
			// only parte_lugar has a smaller bound.
			c = new esColumnMetadata("rol_centro", 105, typeof(System.String), esSystemType.String);
			c.PropertyName = "RolCentro";
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// nom_res, apellido1_res and apellido2_res, at ordinals 106 to 108, share a
			// 40-character bound that no other column uses.
			c = new esColumnMetadata("nom_res", 106, typeof(System.String), esSystemType.String);
			c.PropertyName = "NomRes";
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("apellido1_res", 107, typeof(System.String), esSystemType.String);
			c.PropertyName = "Apellido1Res";
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("apellido2_res", 108, typeof(System.String), esSystemType.String);
			c.PropertyName = "Apellido2Res";
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// descripcion allows 2500 characters, the largest fixed bound in the list apart from
			// the 1073741823 and 2147483647 figures.
			c = new esColumnMetadata("descripcion", 109, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 2500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("direccion", 110, typeof(System.String), esSystemType.String);
			c.PropertyName = "Direccion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// codigo_postal, poblacion and provincia, at ordinals 111 to 113, are 50-character
			// strings.
			c = new esColumnMetadata("codigo_postal", 111, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodigoPostal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("poblacion", 112, typeof(System.String), esSystemType.String);
			c.PropertyName = "Poblacion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("provincia", 113, typeof(System.String), esSystemType.String);
			c.PropertyName = "Provincia";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// pais at ordinal 114 is an Int32, while the address parts before it, direccion
			// through provincia, are strings.
			c = new esColumnMetadata("pais", 114, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Pais";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// telefono and fax are limited to 15 characters, so a 16-character value does not fit;
			// cliente_telefono1 at ordinal 175 allows 50.
			c = new esColumnMetadata("telefono", 115, typeof(System.String), esSystemType.String);
			c.PropertyName = "Telefono";
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fax", 116, typeof(System.String), esSystemType.String);
			c.PropertyName = "Fax";
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// web, email and contactos allow 100 characters each, as does contac_adicionales at
			// ordinal 122.
			c = new esColumnMetadata("web", 117, typeof(System.String), esSystemType.String);
			c.PropertyName = "Web";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("email", 118, typeof(System.String), esSystemType.String);
			c.PropertyName = "Email";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contactos", 119, typeof(System.String), esSystemType.String);
			c.PropertyName = "Contactos";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// CnoCnae is limited to 15 characters and CodInePob, which follows, to 9.
			c = new esColumnMetadata("CnoCnae", 120, typeof(System.String), esSystemType.String);
			c.PropertyName = "CnoCnae";
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CodInePob", 121, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodInePob";
			c.CharacterMaxLength = 9;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contac_adicionales", 122, typeof(System.String), esSystemType.String);
			c.PropertyName = "ContacAdicionales";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// GLN_fisico maps to GLNFisico: the underscore is dropped and the existing capitals
			// are kept. It and punto_logico are both limited to 14 characters.
			c = new esColumnMetadata("GLN_fisico", 123, typeof(System.String), esSystemType.String);
			c.PropertyName = "GLNFisico";
			c.CharacterMaxLength = 14;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("punto_logico", 124, typeof(System.String), esSystemType.String);
			c.PropertyName = "PuntoLogico";
			c.CharacterMaxLength = 14;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// facturaE is a nullable Boolean, and its property FacturaE keeps the trailing capital
			// from the column string.
			c = new esColumnMetadata("facturaE", 125, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "FacturaE";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// bandera, nacionalidad and pais_idioma, at ordinals 126 to 128, are 50-character
			// strings; pais_idioma is text, although pais at 114 is an Int32.
			c = new esColumnMetadata("bandera", 126, typeof(System.String), esSystemType.String);
			c.PropertyName = "Bandera";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("nacionalidad", 127, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nacionalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pais_idioma", 128, typeof(System.String), esSystemType.String);
			c.PropertyName = "PaisIdioma";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// numero_barco is a string of up to 50 characters, not a number, so leading zeros
			// survive.
			c = new esColumnMetadata("numero_barco", 129, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumeroBarco";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// nombre allows 150 characters.
			c = new esColumnMetadata("nombre", 130, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// tipoNave_cod is an Int32 and tipoNave_descrip a string of up to 150 characters. The
			// property names TipoNaveCod and TipoNaveDescrip only capitalise the first letter of
			// the camel-case segment.
			c = new esColumnMetadata("tipoNave_cod", 131, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoNaveCod";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipoNave_descrip", 132, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoNaveDescrip";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// exenta_iva is a nullable Boolean, like Cliente_Sin_Iva at 223 and obra_sin_iva at
			// 347.
			c = new esColumnMetadata("exenta_iva", 133, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ExentaIva";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cod_provincia, cod_localidad and otra_localidad, at ordinals 134 to 136, are
			// 50-character strings.
			c = new esColumnMetadata("cod_provincia", 134, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodProvincia";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cod_localidad", 135, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodLocalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("otra_localidad", 136, typeof(System.String), esSystemType.String);
			c.PropertyName = "OtraLocalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// matricula, num_bastidor, marca and modelo, at ordinals 137 to 140, are strings of up
			// to 50 characters.
			c = new esColumnMetadata("matricula", 137, typeof(System.String), esSystemType.String);
			c.PropertyName = "Matricula";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("num_bastidor", 138, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumBastidor";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("marca", 139, typeof(System.String), esSystemType.String);
			c.PropertyName = "Marca";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("modelo", 140, typeof(System.String), esSystemType.String);
			c.PropertyName = "Modelo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The prioridad_ group at ordinals 141 to 145 holds an Int32 id, a 50-character code,
			// a 250-character name and two Int32 columns. prioridad_color is one of those Int32
			// columns, not a string.
			c = new esColumnMetadata("prioridad_id", 141, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PrioridadId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("prioridad_codigo", 142, typeof(System.String), esSystemType.String);
			c.PropertyName = "PrioridadCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("prioridad_nombre", 143, typeof(System.String), esSystemType.String);
			c.PropertyName = "PrioridadNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("prioridad_color", 144, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PrioridadColor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("prioridad_valor", 145, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PrioridadValor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Estadoparte is a string of up to 50 characters.
			c = new esColumnMetadata("Estadoparte", 146, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadoparte";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Presu has a CharacterMaxLength of 156, a figure no other column uses, so copying a
			// neighbouring block's 150 or 250 here would change its bound.
			c = new esColumnMetadata("Presu", 147, typeof(System.String), esSystemType.String);
			c.PropertyName = "Presu";
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_id at ordinal 148 is, with parte_id, one of only two columns left without an
			// IsNullable setting. It opens the cliente_ columns that run to
			// cliente_gasto_financiero at 256. That run is broken by the Permiso_, Fecha_ and
			// Localidad_ columns at 214 to 222 and by Cliente_Sin_Iva at 223.
			c = new esColumnMetadata("cliente_id", 148, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteId";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_codigo", 149, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_userAlta and cliente_userMod are 50-character strings, while
			// cliente_fechaAlta and cliente_fechaMod are nullable DateTime values; the four
			// alternate user, date, user, date.
			c = new esColumnMetadata("cliente_userAlta", 150, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteUserAlta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_fechaAlta", 151, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ClienteFechaAlta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_userMod", 152, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteUserMod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_fechaMod", 153, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ClienteFechaMod";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_grupo_fk is a 50-character string, even though most _fk columns here are
			// Int32.
			c = new esColumnMetadata("cliente_grupo_fk", 154, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteGrupoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_nombre", 155, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_razonSocial", 156, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteRazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_tipoIdentificacion_fk is an Int32, and cliente_identificacionFiscal after it
			// is a 50-character string.
			c = new esColumnMetadata("cliente_tipoIdentificacion_fk", 157, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoIdentificacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_identificacionFiscal", 158, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteIdentificacionFiscal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_tipoCalleEnv", 159, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoCalleEnv";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_calleEnv", 160, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCalleEnv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_localidadEnv", 161, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteLocalidadEnv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_provEnvio is bounded at 1073741823 characters, while cliente_provinciaFact
			// at ordinal 166 is bounded at 50.
			c = new esColumnMetadata("cliente_provEnvio", 162, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteProvEnvio";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_paisEnvio and cliente_paisFact are Int32 columns, although the other parts
			// of both addresses are strings.
			c = new esColumnMetadata("cliente_paisEnvio", 163, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClientePaisEnvio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_calleFact", 164, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCalleFact";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_localidadFact", 165, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteLocalidadFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_provinciaFact", 166, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteProvinciaFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_paisFact", 167, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClientePaisFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_codPostalEnvio", 168, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodPostalEnvio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_codPostalFact", 169, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodPostalFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_empresa, cliente_departamento, cliente_cargo and cliente_clienteSitioWeb, at
			// ordinals 170 to 173, are each limited to 50 characters; cliente_email allows 250.
			c = new esColumnMetadata("cliente_empresa", 170, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteEmpresa";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_departamento", 171, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteDepartamento";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_cargo", 172, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCargo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_clienteSitioWeb", 173, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteClienteSitioWeb";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_email", 174, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteEmail";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_telefono1", 175, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteTelefono1";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_telefono2", 176, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteTelefono2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_fax", 177, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteFax";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_movil", 178, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteMovil";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_tipoCalleFact", 179, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoCalleFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_oLocalidadEnv and cliente_oLocalidadFact keep the lower-case o in the column
			// strings; the property names become ClienteOLocalidadEnv and ClienteOLocalidadFact.
			c = new esColumnMetadata("cliente_oLocalidadEnv", 180, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteOLocalidadEnv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_oLocalidadFact", 181, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteOLocalidadFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_grupoIva", 182, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteGrupoIva";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_condicionPago_fk is an Int32, but obra_clicondicionPago_fk at ordinal 286 is
			// a 50-character string, so the two cannot be compared without a conversion.
			c = new esColumnMetadata("cliente_condicionPago_fk", 183, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteCondicionPagoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_bloqueoAlbaran and cliente_bloqueoPedido are nullable Booleans.
			c = new esColumnMetadata("cliente_bloqueoAlbaran", 184, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteBloqueoAlbaran";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_bloqueoPedido", 185, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteBloqueoPedido";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_codigoContable", 186, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodigoContable";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_observacion", 187, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteObservacion";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_diapago is an Int32 with precision 10.
			c = new esColumnMetadata("cliente_diapago", 188, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteDiapago";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_aplicaRe", 189, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAplicaRe";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_credito, cliente_saldo, cliente_coms1 to cliente_coms3, cliente_descuento
			// and cliente_gasto_financiero all use precision 18 and scale 6. Each holds up to 12
			// integer digits and 6 fractional digits.
			c = new esColumnMetadata("cliente_credito", 190, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteCredito";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_persoContacto", 191, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePersoContacto";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_codAgente", 192, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodAgente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_activo is a nullable Boolean, so a record may leave it unset; code that
			// reads it has to decide for itself what a missing value means.
			c = new esColumnMetadata("cliente_activo", 193, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteActivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_saldo", 194, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteSaldo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_Tarifa_fk and cliente_GrupoTarifa_fk are 50-character strings, while
			// cliente_Zona_fk just after them is an Int32, so the _fk suffix does not fix the
			// type.
			c = new esColumnMetadata("cliente_Tarifa_fk", 195, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteTarifaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_GrupoTarifa_fk", 196, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteGrupoTarifaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_Zona_fk", 197, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteZonaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_agente1_fk to cliente_agente3_fk, at ordinals 198 to 200, are nullable Int32
			// columns. They are followed by the Decimal columns cliente_coms1 to cliente_coms3.
			c = new esColumnMetadata("cliente_agente1_fk", 198, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAgente1Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_agente2_fk", 199, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAgente2Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_agente3_fk", 200, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAgente3Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_coms1", 201, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteComs1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_coms2", 202, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteComs2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_coms3", 203, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteComs3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_esempresa is a nullable Boolean.
			c = new esColumnMetadata("cliente_esempresa", 204, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteEsempresa";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_fechafactura is a 50-character String, not a DateTime, so it holds text, and
			// comparing it with a DateTime column such as cliente_fechaAlta needs a conversion.
			c = new esColumnMetadata("cliente_fechafactura", 205, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteFechafactura";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_diasaviso is an Int32.
			c = new esColumnMetadata("cliente_diasaviso", 206, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteDiasaviso";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_albaranSinValorar and cliente_envioPorAgencia are nullable Booleans.
			c = new esColumnMetadata("cliente_albaranSinValorar", 207, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAlbaranSinValorar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_envioPorAgencia", 208, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteEnvioPorAgencia";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_saldoinicialfecha is a nullable DateTime.
			c = new esColumnMetadata("cliente_saldoinicialfecha", 209, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ClienteSaldoinicialfecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_saldoinicial uses scale 2, where cliente_saldo uses 6, leaving 16 digits for
			// the integer part. 1234.56 fits the declared scale, while 1234.567 has one fractional
			// digit more than it allows.
			c = new esColumnMetadata("cliente_saldoinicial", 210, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteSaldoinicial";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_personacontacto", 211, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePersonacontacto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_seriepordefecto is limited to 50 characters.
			c = new esColumnMetadata("cliente_seriepordefecto", 212, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteSeriepordefecto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_password", 213, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePassword";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Permiso_Arma_Larga, Permiso_Arma_Rayada and Permiso_Arma_Otra each open a triple of
			// a 20-character string, a DateTime and a 50-character string, at ordinals 214 to 222.
			// Their property names drop the underscores, for example PermisoArmaLarga,
			// FechaArmaLarga and LocalidadArmaLarga.
			c = new esColumnMetadata("Permiso_Arma_Larga", 214, typeof(System.String), esSystemType.String);
			c.PropertyName = "PermisoArmaLarga";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Fecha_Arma_Larga", 215, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaArmaLarga";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Localidad_Arma_Larga", 216, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadArmaLarga";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Permiso_Arma_Rayada", 217, typeof(System.String), esSystemType.String);
			c.PropertyName = "PermisoArmaRayada";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Fecha_Arma_Rayada", 218, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaArmaRayada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Localidad_Arma_Rayada", 219, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadArmaRayada";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Permiso_Arma_Otra", 220, typeof(System.String), esSystemType.String);
			c.PropertyName = "PermisoArmaOtra";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Fecha_Arma_Otra", 221, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaArmaOtra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Localidad_Arma_Otra", 222, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadArmaOtra";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Cliente_Sin_Iva starts with a capital in the column string; its property is
			// ClienteSinIva.
			c = new esColumnMetadata("Cliente_Sin_Iva", 223, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteSinIva";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_SujetoRetencion", 224, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteSujetoRetencion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_yo_mismo", 225, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteYoMismo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_almacen_entrada to cliente_almacen_desposito, at ordinals 226 to 229, are
			// nullable Int32 columns.
			c = new esColumnMetadata("cliente_almacen_entrada", 226, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAlmacenEntrada";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_almacen_salida", 227, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAlmacenSalida";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_almacen_clientes", 228, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAlmacenClientes";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_almacen_desposito", 229, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAlmacenDesposito";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_respresentante keeps its spelling in both the column and property names and
			// uses the Int32.MaxValue length bound.
			c = new esColumnMetadata("cliente_respresentante", 230, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteRespresentante";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_tipoIndentificacion_Representante is an Int32 and
			// cliente_identificacion_fiscal_Representante a 50-character string; both spellings
			// are kept as written.
			c = new esColumnMetadata("cliente_tipoIndentificacion_Representante", 231, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoIndentificacionRepresentante";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_identificacion_fiscal_Representante", 232, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteIdentificacionFiscalRepresentante";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_tipo_comision", 233, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteTipoComision";
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_distribuidor is an Int32.
			c = new esColumnMetadata("cliente_distribuidor", 234, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteDistribuidor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_descuento uses precision 18 and scale 6, so a value such as 12.5 is held
			// with five spare fractional digits.
			c = new esColumnMetadata("cliente_descuento", 235, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteDescuento";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_aviso", 236, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAviso";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_codigo_cnae_fk, cliente_periodo_fk, cliente_periodo_fac and
			// cliente_estado_fk, at ordinals 237 to 240, are nullable Int32 columns.
			c = new esColumnMetadata("cliente_codigo_cnae_fk", 237, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteCodigoCnaeFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_periodo_fk", 238, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClientePeriodoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_periodo_fac", 239, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClientePeriodoFac";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_estado_fk", 240, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteEstadoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_adjuntar_zip", 241, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAdjuntarZip";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_idceges", 242, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteIdceges";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_aplica_garantia_total, cliente_permiso_proteccion_datos and
			// cliente_autorizacion_sepa, at ordinals 243 to 245, are nullable Booleans.
			c = new esColumnMetadata("cliente_aplica_garantia_total", 243, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAplicaGarantiaTotal";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_permiso_proteccion_datos", 244, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClientePermisoProteccionDatos";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_autorizacion_sepa", 245, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAutorizacionSepa";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_Tipo_Opera keeps its capital T in the column string and maps to
			// ClienteTipoOpera; it and cliente_tipo_envio are Int32 columns.
			c = new esColumnMetadata("cliente_Tipo_Opera", 246, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoOpera";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_tipo_envio", 247, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoEnvio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_web_B2B maps to ClienteWebB2B, keeping the capitals of B2B.
			c = new esColumnMetadata("cliente_web_B2B", 248, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteWebB2B";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_pass_B2B", 249, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePassB2B";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_prefijo_env and cliente_prefijo_fac allow 250 characters, as do
			// obra_prefijo_env and obra_prefijo_fac at ordinals 345 and 346.
			c = new esColumnMetadata("cliente_prefijo_env", 250, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePrefijoEnv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_prefijo_fac", 251, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePrefijoFac";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_autorizado and cliente_sin_detalle are nullable Booleans.
			c = new esColumnMetadata("cliente_autorizado", 252, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAutorizado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_sin_detalle", 253, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteSinDetalle";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_user_app", 254, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteUserApp";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_pwd_app", 255, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePwdApp";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_gasto_financiero at ordinal 256 is the last cliente_ column; the obra_
			// columns start at 257.
			c = new esColumnMetadata("cliente_gasto_financiero", 256, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteGastoFinanciero";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_id opens the obra_ group, which runs to obra_precio_desplazamiento at ordinal
			// 353, apart from the Expr columns and res_tecnico_fk and res_comercial_fk.
			c = new esColumnMetadata("obra_id", 257, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_Codigo, with a capital C, maps to ObraCodigo and is an Int32, whereas
			// obra_codCliente at ordinal 262 is a 50-character string.
			c = new esColumnMetadata("obra_Codigo", 258, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_ejercicio is a 50-character string, not a number.
			c = new esColumnMetadata("obra_ejercicio", 259, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_nombre", 260, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_descripcion", 261, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraDescripcion";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_codCliente", 262, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraCodCliente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_fechaCreacion is a nullable DateTime, and obra_codUsuario after it is a
			// 50-character string.
			c = new esColumnMetadata("obra_fechaCreacion", 263, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ObraFechaCreacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_codUsuario", 264, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraCodUsuario";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The obra_cli columns at ordinals 265 to 292 repeat many cliente_ fields under a
			// second prefix, but not always with the same types or bounds. For example,
			// obra_clicondicionPago_fk is a string, while cliente_condicionPago_fk is an Int32.
			c = new esColumnMetadata("obra_cligrupo_fk", 265, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraCligrupoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clinombre", 266, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClinombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clirazonSocial", 267, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClirazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clitipoIdentificacion_fk", 268, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraClitipoIdentificacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_cliidentificacionFiscal", 269, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraCliidentificacionFiscal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clitipoCalleEnv", 270, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraClitipoCalleEnv";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clicalleEnv", 271, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClicalleEnv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clilocalidadEnv", 272, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClilocalidadEnv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_cliprovEnvio", 273, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraCliprovEnvio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clipaisEnvio", 274, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraClipaisEnvio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clicalleFact", 275, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClicalleFact";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_clilocalidadFact is bounded at 1073741823 characters, while
			// obra_clilocalidadEnv at ordinal 272 allows only 50.
			c = new esColumnMetadata("obra_clilocalidadFact", 276, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClilocalidadFact";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_cliprovinciaFact", 277, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraCliprovinciaFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clipaisFact", 278, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraClipaisFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clicodPostalEnvio", 279, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClicodPostalEnvio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clicodPostalFact", 280, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClicodPostalFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clitelefono", 281, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClitelefono";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clitipoCalleFact", 282, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraClitipoCalleFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clioLocalidadEnv", 283, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClioLocalidadEnv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clioLocalidadFact", 284, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClioLocalidadFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_cligrupoIva", 285, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraCligrupoIva";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clicondicionPago_fk", 286, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClicondicionPagoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_clibancoCodigo, obra_clibancoOficina, obra_clibancoDC and obra_clibancoCuenta,
			// at ordinals 287 to 290, are each 50-character strings.
			c = new esColumnMetadata("obra_clibancoCodigo", 287, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClibancoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clibancoOficina", 288, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClibancoOficina";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clibancoDC", 289, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClibancoDC";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clibancoCuenta", 290, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClibancoCuenta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_cliaplicaRE", 291, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraCliaplicaRE";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clitelefonoFact", 292, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraClitelefonoFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_estado is a nullable Int32, and so is obra_estado_fk at ordinal 336.
			c = new esColumnMetadata("obra_estado", 293, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraEstado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_fechainicio, obra_fechaprevistafin and obra_fechafin, at ordinals 294 to 296,
			// are nullable DateTime columns; obra_fecha_prevista_inicio and
			// obra_fecha_adjudicacion follow at 312 and 313.
			c = new esColumnMetadata("obra_fechainicio", 294, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ObraFechainicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_fechaprevistafin", 295, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ObraFechaprevistafin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_fechafin", 296, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ObraFechafin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_unidades is an Int32, so fractional units cannot be stored in it.
			c = new esColumnMetadata("obra_unidades", 297, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraUnidades";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_act_stock_paso_doc and obra_act_stock_cargo are nullable Booleans.
			c = new esColumnMetadata("obra_act_stock_paso_doc", 298, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraActStockPasoDoc";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_act_stock_cargo", 299, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraActStockCargo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Expr1 to Expr4, at ordinals 300 to 303, are nullable Booleans whose property names
			// equal the column names. More Expr columns appear at 304 to 309, 327 to 329 and 338
			// to 339.
			c = new esColumnMetadata("Expr1", 300, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Expr1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr2", 301, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Expr2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr3", 302, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Expr3";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr4", 303, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Expr4";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Expr5 through Expr10, at ordinals 304 to 309, are strings limited to 5 characters.
			c = new esColumnMetadata("Expr5", 304, typeof(System.String), esSystemType.String);
			c.PropertyName = "Expr5";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr6", 305, typeof(System.String), esSystemType.String);
			c.PropertyName = "Expr6";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr7", 306, typeof(System.String), esSystemType.String);
			c.PropertyName = "Expr7";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr8", 307, typeof(System.String), esSystemType.String);
			c.PropertyName = "Expr8";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr9", 308, typeof(System.String), esSystemType.String);
			c.PropertyName = "Expr9";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr10", 309, typeof(System.String), esSystemType.String);
			c.PropertyName = "Expr10";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_tipo_acumular_cargo and obra_tipo_acumular_precio are strings limited to 5
			// characters.
			c = new esColumnMetadata("obra_tipo_acumular_cargo", 310, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoAcumularCargo";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_tipo_acumular_precio", 311, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraTipoAcumularPrecio";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_fecha_prevista_inicio", 312, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ObraFechaPrevistaInicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_fecha_adjudicacion", 313, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ObraFechaAdjudicacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_duracion_prevista and obra_duracion_real use precision 18 with scale 2, leaving
			// 16 integer digits: 12.75 fits, while 12.755 has one fractional digit more than
			// allowed.
			c = new esColumnMetadata("obra_duracion_prevista", 314, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraDuracionPrevista";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_duracion_real", 315, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraDuracionReal";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// The obra_total_ columns at ordinals 316 to 323 come as previsto and realizado pairs
			// for materiales, mano_obra, gasto and maquinaria, each with precision 18 and scale 6.
			// The tercero pair sits separately at 330 and 331.
			c = new esColumnMetadata("obra_total_materiales_previsto", 316, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalMaterialesPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_total_materiales_realizado", 317, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalMaterialesRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_total_mano_obra_previsto", 318, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalManoObraPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_total_mano_obra_realizado", 319, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalManoObraRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_total_gasto_previsto", 320, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalGastoPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_total_gasto_realizado", 321, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalGastoRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_total_maquinaria_previsto", 322, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalMaquinariaPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_total_maquinaria_realizado", 323, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalMaquinariaRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// res_tecnico_fk and res_comercial_fk, at ordinals 324 and 325, have no obra_ prefix,
			// although they sit inside the obra_ columns.
			c = new esColumnMetadata("res_tecnico_fk", 324, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ResTecnicoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("res_comercial_fk", 325, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ResComercialFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_numero is an Int32, as is obra_Codigo at 258.
			c = new esColumnMetadata("obra_numero", 326, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraNumero";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Expr11 is a nullable Boolean, while Expr12 and Expr13 after it are 5-character
			// strings.
			c = new esColumnMetadata("Expr11", 327, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Expr11";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr12", 328, typeof(System.String), esSystemType.String);
			c.PropertyName = "Expr12";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr13", 329, typeof(System.String), esSystemType.String);
			c.PropertyName = "Expr13";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_total_tercero_previsto and obra_total_tercero_realizado use the same precision
			// and scale as the other obra_total_ columns at 316 to 323.
			c = new esColumnMetadata("obra_total_tercero_previsto", 330, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalTerceroPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_total_tercero_realizado", 331, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTotalTerceroRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_tipo_contrato_fk is an Int32; obra_crea_servicio and obra_servicio_especial
			// after it are nullable Booleans.
			c = new esColumnMetadata("obra_tipo_contrato_fk", 332, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraTipoContratoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_crea_servicio", 333, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraCreaServicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_servicio_especial", 334, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraServicioEspecial";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_precio_contrato is a Decimal with precision 18 and scale 6, like
			// obra_precio_hora and obra_precio_desplazamiento at 352 and 353.
			c = new esColumnMetadata("obra_precio_contrato", 335, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraPrecioContrato";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_estado_fk", 336, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraEstadoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_iddepartamento", 337, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraIddepartamento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Expr14 and Expr15, at ordinals 338 and 339, are nullable Booleans.
			c = new esColumnMetadata("Expr14", 338, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Expr14";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Expr15", 339, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Expr15";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_fecha_certificacion", 340, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ObraFechaCertificacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_porc_garantia uses scale 2, so 12.50 is held with two fractional digits, while
			// 12.505 has one too many.
			c = new esColumnMetadata("obra_porc_garantia", 341, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraPorcGarantia";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_forma_pago_garantia", 342, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraFormaPagoGarantia";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_clasifica_cargos is a nullable Boolean, and obra_clasificacion_fk after it is
			// an Int32.
			c = new esColumnMetadata("obra_clasifica_cargos", 343, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraClasificaCargos";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_clasificacion_fk", 344, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraClasificacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_prefijo_env", 345, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraPrefijoEnv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_prefijo_fac", 346, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraPrefijoFac";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_sin_iva", 347, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraSinIva";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_planning_automatico", 348, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraPlanningAutomatico";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_trabajadores_montaje is a Decimal with scale 6, not an Int32, so it can store a
			// value such as 2.5.
			c = new esColumnMetadata("obra_trabajadores_montaje", 349, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraTrabajadoresMontaje";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// obra_tipo_obra and obra_negocio_fk are nullable Int32 columns.
			c = new esColumnMetadata("obra_tipo_obra", 350, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraTipoObra";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_negocio_fk", 351, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraNegocioFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_precio_hora", 352, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraPrecioHora";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obra_precio_desplazamiento", 353, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraPrecioDesplazamiento";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// obraFase_id opens the obraFase_ group at ordinals 354 to 376.
			c = new esColumnMetadata("obraFase_id", 354, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraFaseId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_obra_fk", 355, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraFaseObraFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_descripcion", 356, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraFaseDescripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obraFase_ruta uses the Int32.MaxValue length bound.
			c = new esColumnMetadata("obraFase_ruta", 357, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraFaseRuta";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_realizada", 358, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraFaseRealizada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obraFase_fecha is a nullable DateTime, and obraFase_codigo after it is an Int32.
			c = new esColumnMetadata("obraFase_fecha", 359, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ObraFaseFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_codigo", 360, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraFaseCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obraFas_requiereadj uses the prefix obraFas_, one letter shorter than its
			// neighbours' prefix, and its property is ObraFasRequiereadj; the spelling is kept as
			// written.
			c = new esColumnMetadata("obraFas_requiereadj", 361, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObraFasRequiereadj";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_comentario", 362, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraFaseComentario";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// obraFase_dependiente_fk is a nullable Int32.
			c = new esColumnMetadata("obraFase_dependiente_fk", 363, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraFaseDependienteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The obraFase_total_ columns at ordinals 364 to 373 repeat the obra_total_ layout:
			// five previsto and realizado pairs, each a Decimal with precision 18 and scale 6.
			c = new esColumnMetadata("obraFase_total_materiales_previsto", 364, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalMaterialesPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_materiales_realizado", 365, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalMaterialesRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_mano_obra_previsto", 366, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalManoObraPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_mano_obra_realizado", 367, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalManoObraRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_gasto_previsto", 368, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalGastoPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_gasto_realizado", 369, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalGastoRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_maquinaria_previsto", 370, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalMaquinariaPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_maquinaria_realizado", 371, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalMaquinariaRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_tercero_previsto", 372, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalTerceroPrevisto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_total_tercero_realizado", 373, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ObraFaseTotalTerceroRealizado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// obraFase_departamento is a nullable Int32.
			c = new esColumnMetadata("obraFase_departamento", 374, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraFaseDepartamento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// obrafase_precio_no_aplica writes obrafase with a lower-case f, unlike its
			// neighbours, and its property ObrafasePrecioNoAplica keeps that.
			c = new esColumnMetadata("obrafase_precio_no_aplica", 375, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ObrafasePrecioNoAplica";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obraFase_seguimiento", 376, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraFaseSeguimiento";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Id_ParteAviso maps to IdParteAviso and is a nullable Int32.
			c = new esColumnMetadata("Id_ParteAviso", 377, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdParteAviso";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// ResourceIDs uses the 1073741823 bound, and its property name is the column name
			// unchanged.
			c = new esColumnMetadata("ResourceIDs", 378, typeof(System.String), esSystemType.String);
			c.PropertyName = "ResourceIDs";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Codusuariocrea and Codusuariorealiza are nullable Int32 columns, each followed by a
			// 250-character name column.
			c = new esColumnMetadata("Codusuariocrea", 379, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Codusuariocrea";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Nombreusuariocrea", 380, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombreusuariocrea";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Codusuariorealiza", 381, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Codusuariorealiza";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Nombreusuariorealiza", 382, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombreusuariorealiza";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// provincia_cliente_nombre and provincia_obra_nombre allow 250 characters;
			// localidad_cliente_nombre and localidad_obra_nombre allow 500.
			c = new esColumnMetadata("provincia_cliente_nombre", 383, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProvinciaClienteNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("provincia_obra_nombre", 384, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProvinciaObraNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("localidad_cliente_nombre", 385, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadClienteNombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("localidad_obra_nombre", 386, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadObraNombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// From Provcltfac at ordinal 387 to Cpobrfac at 398, the columns come in four triples
			// of Prov, Loc and Cp, with each triple bounded at 250, 500 and 50 characters.
			c = new esColumnMetadata("Provcltfac", 387, typeof(System.String), esSystemType.String);
			c.PropertyName = "Provcltfac";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Loccltfac", 388, typeof(System.String), esSystemType.String);
			c.PropertyName = "Loccltfac";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Cpcltfac", 389, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cpcltfac";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Provcltenv", 390, typeof(System.String), esSystemType.String);
			c.PropertyName = "Provcltenv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Loccltenv", 391, typeof(System.String), esSystemType.String);
			c.PropertyName = "Loccltenv";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Cpcltenv", 392, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cpcltenv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Provobrenv", 393, typeof(System.String), esSystemType.String);
			c.PropertyName = "Provobrenv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Locobrenv", 394, typeof(System.String), esSystemType.String);
			c.PropertyName = "Locobrenv";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Cpobrenv", 395, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cpobrenv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Provobrfac", 396, typeof(System.String), esSystemType.String);
			c.PropertyName = "Provobrfac";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Locobrfac", 397, typeof(System.String), esSystemType.String);
			c.PropertyName = "Locobrfac";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Cpobrfac takes ordinal 398, the last one, so the collection ends with 399
			// descriptors; a column added after it would take ordinal 399.
			c = new esColumnMetadata("Cpobrfac", 398, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cpobrfac";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);		
		}
	}
}
