/*
 * Describes the ERP_PARTES_AVISO table to the EntitySpaces runtime: 68 column descriptors with
 * their .NET types, sizes and nullability, and a provider map with SQL Server type names, the
 * source and destination table and the stored procedure names. One shared instance is made during
 * static initialization. There, the _esDefault initializer calls RegisterDelegateesDefault, which
 * builds the instance, registers its esDefault method under the key "esDefault" and calls it once
 * so the provider map is cached. Later, GetProviderMetadata finds the delegate by name and returns
 * that cached map. The nested ColumnNames and PropertyNames classes repeat the 68 database column
 * names and property names as string constants.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The _columns, _providerMetadataMaps and _dataID members used below are not declared in this
	/// class, so they come from the esMetadata base. This class fills them and exposes them through
	/// the IMetadata members.
	/// </summary>
	[Serializable]
	public class ErpPartesAvisoMetadata : esMetadata, IMetadata
	{
        #region 

		/// <summary>
		/// The single shared instance. It is null until RegisterDelegateesDefault runs during
		/// static initialization and is not reassigned in this class after that. Meta() returns it
		/// as it is.
		/// </summary>
		private static ErpPartesAvisoMetadata meta;
        /// <summary>
        /// Maps a provider map name to the method that builds that map. It is protected static, so
        /// one dictionary is shared by every instance and by derived classes. This class adds only
        /// the "esDefault" key.
        /// </summary>
        protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so outside code reaches the metadata through Meta() rather than through new.
		/// The constructor only builds the column list and leaves the provider map alone; esDefault
		/// builds that map later.
		/// </summary>
		protected ErpPartesAvisoMetadata()
        {
			// Columns are added in ordinal order from 0 to 67, so each ordinal equals the number
			// of columns added before it. A new column would take ordinal 68 and also needs
			// entries in esDefault, ColumnNames and PropertyNames.
			_columns = new esColumnMetadataCollection();
            // One variable is reused for every column. Each Add stores the current object before c
            // points to a freshly constructed one, so no two entries share an instance.
            esColumnMetadata c;
            
			// parte_id is the only primary key column and the only auto-increment column. It is
			// also the only column not marked nullable; every other column sets IsNullable to
			// true.
			c = new esColumnMetadata("parte_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Int32 columns use precision 10 throughout, which is the digit count of the largest
			// int, 2147483647. DateTime, String, Boolean and byte array columns use 0.
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// parte_fechaalta is the first of five DateTime columns. All five are nullable and
			// carry precision 0.
			c = new esColumnMetadata("parte_fechaalta", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ParteFechaalta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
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
				
			c = new esColumnMetadata("parte_problema", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteProblema";
			// 2147483647 is int.MaxValue. parte_problema and parte_solucion both use it, and both
			// map to the SQL Server text type in esDefault. The nvarchar columns instead carry
			// explicit limits between 1 and 500.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_solucion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteSolucion";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so the largest
			// value that fits is 999999999999.999999. This is the only column that sets a scale.
			c = new esColumnMetadata("parte_tiempo", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ParteTiempo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// parte_desplazamiento is the first of six Boolean columns, and each of them maps to
			// bit in esDefault.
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
				
			c = new esColumnMetadata("parte_albaran", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteAlbaran";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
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
				
			c = new esColumnMetadata("parte_apartado", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteApartado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_persona_avisa", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "PartePersonaAvisa";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_atendido", 16, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteAtendido";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_lugar", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteLugar";
			// parte_lugar holds at most one character, the smallest string limit in the table.
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_garantia", 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteGarantia";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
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
				
			// contrato_fk, like kilometraje, Firma1 and Firma2, has no parte_ prefix. Its property
			// name follows the same capitalization rule as the others, giving ContratoFk.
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
				
			c = new esColumnMetadata("parte_nota_interna", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteNotaInterna";
			// 1073741823 is 2^30 − 1, half of the text columns' limit. It pairs with the ntext
			// mapping for this column in esDefault, and this is the only ntext column.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_necesita_presupuesto", 29, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ParteNecesitaPresupuesto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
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
				
			c = new esColumnMetadata("parte_pais", 34, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PartePais";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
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
				
			c = new esColumnMetadata("parte_numero_incidencia", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteNumeroIncidencia";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_via_aviso", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteViaAviso";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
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
				
			c = new esColumnMetadata("parte_cliente_grupo", 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteClienteGrupo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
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
				
			// kilometraje sets precision 18 but, unlike parte_tiempo, sets no NumericScale. Its
			// scale is therefore whatever esColumnMetadata holds by default.
			c = new esColumnMetadata("kilometraje", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Kilometraje";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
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
				
			// Firma1 and Firma2 are the only byte array columns. They reuse int.MaxValue as their
			// length and map to the image type in esDefault. Their column names start with a
			// capital letter, unlike all the others, and the ColumnNames constants repeat that
			// exact spelling.
			c = new esColumnMetadata("Firma1", 62, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Firma1";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Firma2", 63, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Firma2";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_encuesta_per", 64, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteEncuestaPer";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_enc_obs", 65, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteEncObs";
			c.CharacterMaxLength = 350;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_encper_obs", 66, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteEncperObs";
			c.CharacterMaxLength = 350;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_calidad_obs", 67, typeof(System.String), esSystemType.String);
			c.PropertyName = "ParteCalidadObs";
			c.CharacterMaxLength = 350;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		#region Singleton Static Method

		/// <summary>
		/// Returns the shared instance without creating it. Reading the static field meta makes the
		/// runtime run the static field initializers first, including the one for _esDefault, so
		/// the instance has been built before this returns.
		/// </summary>
		public static ErpPartesAvisoMetadata Meta()
		{
			return meta;
		}
		
		#endregion
		
		#region IMetadata Members

		/// <summary>
		/// Returns the _dataID value held by the esMetadata base; this class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return _dataID; }
		}

		/// <summary>
		/// Fixed at false; this class registers only the "esDefault" provider map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection built by the constructor. It is the same object on every call, so
		/// all callers share one column list.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return _columns; }
		}

		#endregion
		
		/// <summary>
		/// Its value is always 0; the field exists so that its initializer runs
		/// RegisterDelegateesDefault during static initialization. Static field initializers run in
		/// textual order, and meta and mapDelegates above have none, so both are still null when
		/// this runs.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		/// <summary>
		/// Runs under a lock on the type object, so concurrent callers cannot build two
		/// dictionaries or two instances. The null checks create the dictionary and the singleton
		/// only if they are absent. Dictionary.Add throws ArgumentException on a duplicate key, so
		/// a second run against the same dictionary would fail at the Add rather than replace the
		/// entry.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPartesAvisoMetadata))
			{
                if (ErpPartesAvisoMetadata.mapDelegates == null)
                {
					ErpPartesAvisoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// Calls the protected constructor, which builds all 68 column descriptors. This is
				// the only place in this class where an instance is made.
				if (ErpPartesAvisoMetadata.meta == null)
				{
					ErpPartesAvisoMetadata.meta = new ErpPartesAvisoMetadata();
				}

				// The delegate is bound to the singleton stored in meta. Every later call through
				// mapDelegates therefore fills and reads that instance's _providerMetadataMaps,
				// whichever instance GetProviderMetadata is called on.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Called once here with its result discarded, so the provider map is built and
				// cached during static initialization. Later GetProviderMetadata calls find the
				// "esDefault" entry already present and skip the rebuild.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider-specific map on the first call and returns the cached one
		/// afterwards. The presence check uses mapName, while the store and the final read use the
		/// literal "esDefault". The two agree because "esDefault" is the only name registered in
		/// mapDelegates, and GetProviderMetadata passes the name it looked up.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// Inside this block the local named meta hides the static singleton field of the
				// same name. Everything set below goes onto this new provider map, not onto the
				// singleton.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
						
				// Each entry pairs a column name with its SQL Server type name and its .NET type
				// name. The keys must match the column names given to esColumnMetadata in the
				// constructor, and the .NET type repeats the type given there; for example, int
				// goes with System.Int32 and datetime with System.DateTime.
				meta.AddTypeMap("parte_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_fechaalta", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("parte_fechavisita", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("parte_fechaprevista", new esTypeMap("datetime", "System.DateTime"));			
				// text here, and ntext for parte_nota_interna, are the types without a size limit,
				// matching the large CharacterMaxLength values in the constructor. The other
				// string columns use nvarchar with the sizes given there.
				meta.AddTypeMap("parte_problema", new esTypeMap("text", "System.String"));			
				meta.AddTypeMap("parte_solucion", new esTypeMap("text", "System.String"));			
				// parte_tiempo and kilometraje are the only decimal columns. The type name carries
				// no precision; that comes from the column descriptors.
				meta.AddTypeMap("parte_tiempo", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("parte_desplazamiento", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("parte_mantenimiento", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("parte_cliente_codigo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_estado_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_albaran", new esTypeMap("nvarchar", "System.String"));			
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
				meta.AddTypeMap("contrato_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_prioridad_fk", new esTypeMap("int", "System.Int32"));			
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
				meta.AddTypeMap("parte_descrip_corta", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("parte_es_soporte", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("parte_prefijo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("parte_cliente_grupo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_llamado1", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("parte_llamado2", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("parte_contacto", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("parte_tipo_via", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_seccion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("kilometraje", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("parte_canal_entrada", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_facturada", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_calidad", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_encuesta", new esTypeMap("int", "System.Int32"));			
				// image maps to System.Byte[] for Firma1 and Firma2, the only binary columns.
				meta.AddTypeMap("Firma1", new esTypeMap("image", "System.Byte[]"));			
				meta.AddTypeMap("Firma2", new esTypeMap("image", "System.Byte[]"));			
				meta.AddTypeMap("parte_encuesta_per", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_enc_obs", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("parte_encper_obs", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("parte_calidad_obs", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source is the table read from and Destination the table written to; both name
				// the same table.
				meta.Source = "ERP_PARTES_AVISO";
				meta.Destination = "ERP_PARTES_AVISO";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. Each name is built as proc_ plus the table name plus the
				// operation.
				meta.spInsert = "proc_ERP_PARTES_AVISOInsert";				
				meta.spUpdate = "proc_ERP_PARTES_AVISOUpdate";		
				meta.spDelete = "proc_ERP_PARTES_AVISODelete";
				meta.spLoadAll = "proc_ERP_PARTES_AVISOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PARTES_AVISOLoadByPrimaryKey";
				
				// Cached under the fixed key, so later calls return this same object instead of
				// building a new one.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Reads by the fixed key rather than by mapName, so the result is the cached default
			// map whichever branch ran.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Returns the provider map registered under mapName. For "esDefault", the dictionary
		/// yields the delegate bound to the singleton, and that delegate returns the map cached
		/// during static initialization. An unknown name makes the dictionary indexer throw
		/// KeyNotFoundException, and a null name throws ArgumentNullException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			// This branch is reached only if a null delegate was stored under the name. A missing
			// key throws at the indexer above and never gets here.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion
		
		/// <summary>
		/// Represents the columns in the ERP_PARTES_AVISO table.
		/// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// Each constant is the exact database column name passed to esColumnMetadata in the
            /// constructor and used as a key in esDefault, with case preserved. For example,
            /// ParteUsuarioCreaId keeps the inner capital C of parte_usuarioCrea_id.
            /// </summary>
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
            public const string ContratoFk = "contrato_fk";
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
            public const string ParteDescripCorta = "parte_descrip_corta";
            public const string ParteEsSoporte = "parte_es_soporte";
            public const string PartePrefijo = "parte_prefijo";
            public const string ParteClienteGrupo = "parte_cliente_grupo";
            public const string ParteLlamado1 = "parte_llamado1";
            public const string ParteLlamado2 = "parte_llamado2";
            public const string ParteContacto = "parte_contacto";
            public const string ParteTipoVia = "parte_tipo_via";
            public const string ParteSeccion = "parte_seccion";
            /// <summary>
            /// kilometraje is the only column here written fully in lower case without the parte_
            /// prefix; contrato_fk at least keeps an underscore-separated form.
            /// </summary>
            public const string Kilometraje = "kilometraje";
            public const string ParteCanalEntrada = "parte_canal_entrada";
            public const string ParteFacturada = "parte_facturada";
            public const string ParteCalidad = "parte_calidad";
            public const string ParteEncuesta = "parte_encuesta";
            public const string Firma1 = "Firma1";
            public const string Firma2 = "Firma2";
            public const string ParteEncuestaPer = "parte_encuesta_per";
            public const string ParteEncObs = "parte_enc_obs";
            public const string ParteEncperObs = "parte_encper_obs";
            public const string ParteCalidadObs = "parte_calidad_obs";
        }
		#endregion
		
		/// <summary>
		/// Represents the property names in the ERP_PARTES_AVISO table.
		/// </summary>
        public class PropertyNames
        {
            /// <summary>
            /// Each constant equals the PropertyName set on the matching column in the constructor.
            /// Every property name is formed by capitalizing the first letter of each
            /// underscore-separated part of the column name and joining the parts, so
            /// parte_fecha_prevista_fin becomes ParteFechaPrevistaFin.
            /// </summary>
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
            public const string ContratoFk = "ContratoFk";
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
            public const string ParteDescripCorta = "ParteDescripCorta";
            public const string ParteEsSoporte = "ParteEsSoporte";
            public const string PartePrefijo = "PartePrefijo";
            public const string ParteClienteGrupo = "ParteClienteGrupo";
            public const string ParteLlamado1 = "ParteLlamado1";
            public const string ParteLlamado2 = "ParteLlamado2";
            public const string ParteContacto = "ParteContacto";
            public const string ParteTipoVia = "ParteTipoVia";
            public const string ParteSeccion = "ParteSeccion";
            public const string Kilometraje = "Kilometraje";
            public const string ParteCanalEntrada = "ParteCanalEntrada";
            public const string ParteFacturada = "ParteFacturada";
            public const string ParteCalidad = "ParteCalidad";
            public const string ParteEncuesta = "ParteEncuesta";
            /// <summary>
            /// Firma1 and Firma2 are the only entries whose property name and column name are the
            /// same string; kilometraje and Kilometraje differ by case.
            /// </summary>
            public const string Firma1 = "Firma1";
            public const string Firma2 = "Firma2";
            public const string ParteEncuestaPer = "ParteEncuestaPer";
            public const string ParteEncObs = "ParteEncObs";
            public const string ParteEncperObs = "ParteEncperObs";
            /// <summary>
            /// Both nested classes list the same 68 entries, in the same order as the constructor.
            /// A column added to the table must therefore be added to the constructor, to esDefault
            /// and to both classes.
            /// </summary>
            public const string ParteCalidadObs = "ParteCalidadObs";
        }
	}
}
