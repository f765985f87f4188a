/*
 * Lets callers read and write every column of the entity as plain text, without handling nullable
 * types themselves. Each getter reads the matching typed property through the entity reference and
 * returns an empty string when that property is null. Otherwise it returns Convert.ToString of the
 * value, formatted with the current culture. Each setter does the reverse: null or an empty string
 * sets the typed property to null, and any other text is parsed with the Convert method for that
 * column's type. Parsing errors are not caught, so a FormatException or OverflowException reaches
 * the caller, and the entity keeps the value it had before, because the assignment never runs.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	public abstract partial class esErpVistaImpresionParte : esEntity
	{
		#region Entity String Helper Class [OPTIONAL]

		public sealed partial class esStrings
		{
			#region Public Properties

			/// <summary>
			/// For text columns the value passes through unchanged, and the only mapping happens at
			/// null. A stored null reads as "", and writing "" stores null. So an empty string held
			/// in the entity does not survive a read-then-write round trip through this helper; it
			/// comes back as null.
			/// </summary>
			public string ParteNotaInterna
			{
				get
				{
					System.String data = entity.ParteNotaInterna;
					// For a string, Convert.ToString returns the same text, so the getter only
					// changes the null case.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// The null test runs first, so the short-circuit stops value.Length from
					// throwing on null. Text made only of spaces, such as " ", has length 1, so
					// this text column stores it exactly as given.
					if (value == null || value.Length == 0) entity.ParteNotaInterna = null;
					else entity.ParteNotaInterna = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// A Boolean column reads as "True" or "False", which is what Convert.ToString gives
			/// for a boxed bool in any culture. An unset value reads as "", so the property has
			/// three states.
			/// </summary>
			public string ParteNecesitaPresupuesto
			{
				get
				{
					System.Boolean? data = entity.ParteNecesitaPresupuesto;
					// When a nullable has a value it boxes as the plain bool, so Convert.ToString
					// formats the bool itself, not a Nullable wrapper.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteNecesitaPresupuesto = null;
					else entity.ParteNecesitaPresupuesto = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// Int32 columns: "15" stores 15 and "" stores null. "1.5" or "abc" throws
			/// FormatException, and "2147483648", one more than Int32.MaxValue, throws
			/// OverflowException.
			/// </summary>
			public string ParteDepartamentofk
			{
				get
				{
					System.Int32? data = entity.ParteDepartamentofk;
					// Reading back gives the digits of the stored value: 15 becomes "15" and -3
					// becomes "-3", using the current culture's negative sign.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDepartamentofk = null;
					else entity.ParteDepartamentofk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// A value of 0 is a real value here and reads as "0", which is different from null,
			/// which reads as "".
			/// </summary>
			public string ParteClasificacionfk
			{
				get
				{
					System.Int32? data = entity.ParteClasificacionfk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteClasificacionfk = null;
					else entity.ParteClasificacionfk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Because this getter never returns null, code that tests the property for null cannot
			/// find a missing value. Compare with String.Empty, or read the typed property on the
			/// entity.
			/// </summary>
			public string ParteDireccion
			{
				get
				{
					System.String data = entity.ParteDireccion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDireccion = null;
					else entity.ParteDireccion = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Stored as text, so leading zeros are kept: "08" reads back as "08". An Int32 column
			/// would turn "08" into 8, which reads back as "8".
			/// </summary>
			public string ParteCodprov
			{
				get
				{
					System.String data = entity.ParteCodprov;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCodprov = null;
					else entity.ParteCodprov = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// This column is Int32, so writing "034" stores 34 and reads back as "34". Any
			/// formatting in the input is lost.
			/// </summary>
			public string PartePais
			{
				get
				{
					System.Int32? data = entity.PartePais;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PartePais = null;
					else entity.PartePais = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// A write followed by a read returns the same text for any non-empty input. Only the
			/// empty string changes on the way in, because it is held as null.
			/// </summary>
			public string ParteOtralocalidad
			{
				get
				{
					System.String data = entity.ParteOtralocalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteOtralocalidad = null;
					else entity.ParteOtralocalidad = System.Convert.ToString(value);
				}
			}
			public string ParteCodlocalidad
			{
				get
				{
					System.String data = entity.ParteCodlocalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCodlocalidad = null;
					else entity.ParteCodlocalidad = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Text column: "01001" keeps its leading zero. The setter checks neither length nor
			/// format, so any non-empty text is stored.
			/// </summary>
			public string ParteCodpostal
			{
				get
				{
					System.String data = entity.ParteCodpostal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCodpostal = null;
					else entity.ParteCodpostal = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// The same null and empty mapping as ParteDireccion. The two properties are separate
			/// columns, and setting one never changes the other.
			/// </summary>
			public string ParteDireccionAviso
			{
				get
				{
					System.String data = entity.ParteDireccionAviso;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDireccionAviso = null;
					else entity.ParteDireccionAviso = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// ParteCargo1 and ParteCargo2 are separate columns, as are the Contacto and Llamado
			/// pairs further down. Setting one member of a pair leaves the other unchanged.
			/// </summary>
			public string ParteCargo1
			{
				get
				{
					System.String data = entity.ParteCargo1;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCargo1 = null;
					else entity.ParteCargo1 = System.Convert.ToString(value);
				}
			}
			public string ParteCargo2
			{
				get
				{
					System.String data = entity.ParteCargo2;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCargo2 = null;
					else entity.ParteCargo2 = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Text column. Only the empty string is turned into null; other text, spaces included,
			/// is kept as written.
			/// </summary>
			public string ParteContacto1
			{
				get
				{
					System.String data = entity.ParteContacto1;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteContacto1 = null;
					else entity.ParteContacto1 = System.Convert.ToString(value);
				}
			}
			public string ParteContacto2
			{
				get
				{
					System.String data = entity.ParteContacto2;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteContacto2 = null;
					else entity.ParteContacto2 = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Held as text, so a value such as "00123" is stored exactly as written. No numeric
			/// parsing happens, even when the text is all digits.
			/// </summary>
			public string ParteNumeroIncidencia
			{
				get
				{
					System.String data = entity.ParteNumeroIncidencia;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteNumeroIncidencia = null;
					else entity.ParteNumeroIncidencia = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Text column. A value that is null in the entity and a value written as "" both read
			/// back as "".
			/// </summary>
			public string ParteViaAviso
			{
				get
				{
					System.String data = entity.ParteViaAviso;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteViaAviso = null;
					else entity.ParteViaAviso = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Int32 column with the same parsing as ParteDepartamentofk. Values such as "12abc"
			/// throw before anything is stored.
			/// </summary>
			public string ParteDelegaFk
			{
				get
				{
					System.Int32? data = entity.ParteDelegaFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDelegaFk = null;
					else entity.ParteDelegaFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// ParteArea and ParteSubArea are parsed independently. The setter does not check that
			/// the two agree or that either value refers to an existing row.
			/// </summary>
			public string ParteArea
			{
				get
				{
					System.Int32? data = entity.ParteArea;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteArea = null;
					else entity.ParteArea = System.Convert.ToInt32(value);
				}
			}
			public string ParteSubArea
			{
				get
				{
					System.Int32? data = entity.ParteSubArea;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteSubArea = null;
					else entity.ParteSubArea = System.Convert.ToInt32(value);
				}
			}
			public string ParteDescripCorta
			{
				get
				{
					System.String data = entity.ParteDescripCorta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDescripCorta = null;
					else entity.ParteDescripCorta = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Setting "" clears this flag to null, not to false. A caller that needs an explicit
			/// false must write "False", or any casing of it.
			/// </summary>
			public string ParteEsSoporte
			{
				get
				{
					System.Boolean? data = entity.ParteEsSoporte;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteEsSoporte = null;
					else entity.ParteEsSoporte = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// Text column. The setter neither trims nor changes case, so " A" and "A" are stored
			/// as different values.
			/// </summary>
			public string PartePrefijo
			{
				get
				{
					System.String data = entity.PartePrefijo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PartePrefijo = null;
					else entity.PartePrefijo = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Int32 column. Writing "-1" stores -1, because the leading sign is accepted like any
			/// other valid integer.
			/// </summary>
			public string ParteClienteGrupo
			{
				get
				{
					System.Int32? data = entity.ParteClienteGrupo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteClienteGrupo = null;
					else entity.ParteClienteGrupo = System.Convert.ToInt32(value);
				}
			}
			public string ParteLlamado1
			{
				get
				{
					System.String data = entity.ParteLlamado1;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteLlamado1 = null;
					else entity.ParteLlamado1 = System.Convert.ToString(value);
				}
			}
			public string ParteLlamado2
			{
				get
				{
					System.String data = entity.ParteLlamado2;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteLlamado2 = null;
					else entity.ParteLlamado2 = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// A separate column from ParteContacto1 and ParteContacto2. Each of the three is read
			/// and written on its own.
			/// </summary>
			public string ParteContacto
			{
				get
				{
					System.String data = entity.ParteContacto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteContacto = null;
					else entity.ParteContacto = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Int32 column. Text such as "2 " is accepted because trailing white space is allowed,
			/// and it stores 2.
			/// </summary>
			public string ParteTipoVia
			{
				get
				{
					System.Int32? data = entity.ParteTipoVia;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteTipoVia = null;
					else entity.ParteTipoVia = System.Convert.ToInt32(value);
				}
			}
			public string ParteSeccion
			{
				get
				{
					System.String data = entity.ParteSeccion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteSeccion = null;
					else entity.ParteSeccion = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Decimal columns use the current culture both ways. Under a culture with a comma
			/// decimal separator, 12.5 reads as "12,5" and writing "12,5" stores 12.5. Under a
			/// culture where the comma separates groups, the same "12,5" is accepted as 125, so
			/// text should be written back under the culture it was read in.
			/// </summary>
			public string Kilometraje
			{
				get
				{
					System.Decimal? data = entity.Kilometraje;
					// Convert.ToString keeps the decimal's scale, so a stored 10.50 reads as
					// "10.50", with the culture's separator, and not as "10.5".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Kilometraje = null;
					else entity.Kilometraje = System.Convert.ToDecimal(value);
				}
			}
			public string ParteCanalEntrada
			{
				get
				{
					System.Int32? data = entity.ParteCanalEntrada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCanalEntrada = null;
					else entity.ParteCanalEntrada = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// This is an Int32 column, not a Boolean one, so writing "True" throws FormatException
			/// here. It takes numeric text such as "0" or "1".
			/// </summary>
			public string ParteFacturada
			{
				get
				{
					System.Int32? data = entity.ParteFacturada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteFacturada = null;
					else entity.ParteFacturada = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column. A decimal input such as "4.0" is rejected with FormatException rather
			/// than rounded.
			/// </summary>
			public string ParteCalidad
			{
				get
				{
					System.Int32? data = entity.ParteCalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCalidad = null;
					else entity.ParteCalidad = System.Convert.ToInt32(value);
				}
			}
			public string ParteEncuesta
			{
				get
				{
					System.Int32? data = entity.ParteEncuesta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteEncuesta = null;
					else entity.ParteEncuesta = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column. Writing "" sets it to null, and nothing here stops a row from being
			/// left without this value.
			/// </summary>
			public string TipoParteId
			{
				get
				{
					System.Int32? data = entity.TipoParteId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.TipoParteId = null;
					else entity.TipoParteId = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Text column, separate from TipoParteCodigo and TipoParteId. Setting one of them
			/// never fills in the others.
			/// </summary>
			public string TipoParteNombre
			{
				get
				{
					System.String data = entity.TipoParteNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.TipoParteNombre = null;
					else entity.TipoParteNombre = System.Convert.ToString(value);
				}
			}
			public string TipoParteCodigo
			{
				get
				{
					System.String data = entity.TipoParteCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.TipoParteCodigo = null;
					else entity.TipoParteCodigo = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// TipoParteDefecto and TipoParteDefectoServicios are separate Boolean columns. Both
			/// accept only text that Boolean.Parse understands.
			/// </summary>
			public string TipoParteDefecto
			{
				get
				{
					System.Boolean? data = entity.TipoParteDefecto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.TipoParteDefecto = null;
					else entity.TipoParteDefecto = System.Convert.ToBoolean(value);
				}
			}
			public string TipoParteDefectoServicios
			{
				get
				{
					System.Boolean? data = entity.TipoParteDefectoServicios;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.TipoParteDefectoServicios = null;
					else entity.TipoParteDefectoServicios = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// Int32 column. The number is stored as given; nothing here checks that it matches a
			/// row elsewhere.
			/// </summary>
			public string TipoPartePrioridadFk
			{
				get
				{
					System.Int32? data = entity.TipoPartePrioridadFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.TipoPartePrioridadFk = null;
					else entity.TipoPartePrioridadFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// The ObraFacturar flags for material, machinery, labour, expense and third party are
			/// separate Boolean columns. Each one keeps its own null, true or false.
			/// </summary>
			public string ObraFacturarMaterial
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarMaterial;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraFacturarMaterial = null;
					else entity.ObraFacturarMaterial = System.Convert.ToBoolean(value);
				}
			}
			public string ObraFacturarMaquinaria
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarMaquinaria;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraFacturarMaquinaria = null;
					else entity.ObraFacturarMaquinaria = System.Convert.ToBoolean(value);
				}
			}
			public string ObraFacturarManoObra
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarManoObra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraFacturarManoObra = null;
					else entity.ObraFacturarManoObra = System.Convert.ToBoolean(value);
				}
			}
			public string ObraFacturarGasto
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarGasto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraFacturarGasto = null;
					else entity.ObraFacturarGasto = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// The ObraTipoPrecio columns hold text, not numbers. The setter stores any non-empty
			/// string without checking it against a list of allowed values.
			/// </summary>
			public string ObraTipoPrecioMaterialFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaterialFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoPrecioMaterialFac = null;
					else entity.ObraTipoPrecioMaterialFac = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Text column paired by name with ObraTipoPrecioMaterialFac. Writing one does not copy
			/// or clear the other.
			/// </summary>
			public string ObraTipoPrecioMaterialNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaterialNoFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoPrecioMaterialNoFac = null;
					else entity.ObraTipoPrecioMaterialNoFac = System.Convert.ToString(value);
				}
			}
			public string ObraTipoPrecioManoObraFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioManoObraFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoPrecioManoObraFac = null;
					else entity.ObraTipoPrecioManoObraFac = System.Convert.ToString(value);
				}
			}
			public string ObraTipoPrecioManoObraNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioManoObraNoFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoPrecioManoObraNoFac = null;
					else entity.ObraTipoPrecioManoObraNoFac = System.Convert.ToString(value);
				}
			}
			public string ObraTipoPrecioMaquinariaFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaquinariaFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoPrecioMaquinariaFac = null;
					else entity.ObraTipoPrecioMaquinariaFac = System.Convert.ToString(value);
				}
			}
			public string ObraTipoPrecioMaquinariaNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaquinariaNoFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoPrecioMaquinariaNoFac = null;
					else entity.ObraTipoPrecioMaquinariaNoFac = System.Convert.ToString(value);
				}
			}
			public string ObraTipoPrecioTerceroFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioTerceroFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoPrecioTerceroFac = null;
					else entity.ObraTipoPrecioTerceroFac = System.Convert.ToString(value);
				}
			}
			public string ObraTipoPrecioTerceroNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioTerceroNoFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoPrecioTerceroNoFac = null;
					else entity.ObraTipoPrecioTerceroNoFac = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// ParteSerieDefecto and ParteSerieNombre are both text and are written independently.
			/// </summary>
			public string ParteSerieDefecto
			{
				get
				{
					System.String data = entity.ParteSerieDefecto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteSerieDefecto = null;
					else entity.ParteSerieDefecto = System.Convert.ToString(value);
				}
			}
			public string ParteSerieNombre
			{
				get
				{
					System.String data = entity.ParteSerieNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteSerieNombre = null;
					else entity.ParteSerieNombre = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Boolean column. Reading a null value gives "", which Convert.ToBoolean would reject,
			/// but that case never reaches it because this setter turns "" into null first.
			/// </summary>
			public string ObraTipoDesglose
			{
				get
				{
					System.Boolean? data = entity.ObraTipoDesglose;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraTipoDesglose = null;
					else entity.ObraTipoDesglose = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// Boolean column. "True" read from this getter can be written straight back, since
			/// bool text does not depend on the culture.
			/// </summary>
			public string ObraControlDepar
			{
				get
				{
					System.Boolean? data = entity.ObraControlDepar;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraControlDepar = null;
					else entity.ObraControlDepar = System.Convert.ToBoolean(value);
				}
			}
			public string ParteControlCalidad
			{
				get
				{
					System.Boolean? data = entity.ParteControlCalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteControlCalidad = null;
					else entity.ParteControlCalidad = System.Convert.ToBoolean(value);
				}
			}
			public string ObraFacturarTercero
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarTercero;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraFacturarTercero = null;
					else entity.ObraFacturarTercero = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// PlantillaAbierto and PlantillaCerrado are separate Int32 columns. Either may be null
			/// while the other holds a number.
			/// </summary>
			public string PlantillaAbierto
			{
				get
				{
					System.Int32? data = entity.PlantillaAbierto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PlantillaAbierto = null;
					else entity.PlantillaAbierto = System.Convert.ToInt32(value);
				}
			}
			public string PlantillaCerrado
			{
				get
				{
					System.Int32? data = entity.PlantillaCerrado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PlantillaCerrado = null;
					else entity.PlantillaCerrado = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Boolean column. A null value and a false value read differently, as "" and "False".
			/// </summary>
			public string DefectoPresupuesto
			{
				get
				{
					System.Boolean? data = entity.DefectoPresupuesto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.DefectoPresupuesto = null;
					else entity.DefectoPresupuesto = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// Text column. An empty string cannot be stored through this helper, only null.
			/// </summary>
			public string Nomsec
			{
				get
				{
					System.String data = entity.Nomsec;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Nomsec = null;
					else entity.Nomsec = System.Convert.ToString(value);
				}
			}
			public string Grupo
			{
				get
				{
					System.String data = entity.Grupo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Grupo = null;
					else entity.Grupo = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Coddepart is text while ParteDepartamentofk is Int32. The two are set independently,
			/// and neither setter updates the other.
			/// </summary>
			public string Coddepart
			{
				get
				{
					System.String data = entity.Coddepart;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Coddepart = null;
					else entity.Coddepart = System.Convert.ToString(value);
				}
			}
			public string Departamento
			{
				get
				{
					System.String data = entity.Departamento;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Departamento = null;
					else entity.Departamento = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Representantelegal and Representantelegalaviso are separate text columns with the
			/// same mapping.
			/// </summary>
			public string Representantelegal
			{
				get
				{
					System.String data = entity.Representantelegal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Representantelegal = null;
					else entity.Representantelegal = System.Convert.ToString(value);
				}
			}
			public string Representantelegalaviso
			{
				get
				{
					System.String data = entity.Representantelegalaviso;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Representantelegalaviso = null;
					else entity.Representantelegalaviso = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Codclienteaviso is stored as text, unlike ClienteFk, so leading zeros and letters
			/// are kept as written.
			/// </summary>
			public string Codclienteaviso
			{
				get
				{
					System.String data = entity.Codclienteaviso;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Codclienteaviso = null;
					else entity.Codclienteaviso = System.Convert.ToString(value);
				}
			}
			public string Nombreclienteaviso
			{
				get
				{
					System.String data = entity.Nombreclienteaviso;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Nombreclienteaviso = null;
					else entity.Nombreclienteaviso = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Clascod and Clasdescrip are separate text columns. Changing one does not look up or
			/// refresh the other.
			/// </summary>
			public string Clascod
			{
				get
				{
					System.String data = entity.Clascod;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Clascod = null;
					else entity.Clascod = System.Convert.ToString(value);
				}
			}
			public string Clasdescrip
			{
				get
				{
					System.String data = entity.Clasdescrip;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Clasdescrip = null;
					else entity.Clasdescrip = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Id is a nullable Int32 here like the other numeric columns. Writing "" sets it to
			/// null, and this helper gives the column no extra protection.
			/// </summary>
			public string Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Id = null;
					else entity.Id = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column, separate from ParteDelegaFk. Both parse the same way and can hold
			/// different values.
			/// </summary>
			public string Delegacion
			{
				get
				{
					System.Int32? data = entity.Delegacion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Delegacion = null;
					else entity.Delegacion = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column. The text "0" stores 0, which reads back as "0", not "".
			/// </summary>
			public string ClienteFk
			{
				get
				{
					System.Int32? data = entity.ClienteFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ClienteFk = null;
					else entity.ClienteFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// CodCentro and RolCentro are text columns kept exactly as written.
			/// </summary>
			public string CodCentro
			{
				get
				{
					System.String data = entity.CodCentro;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.CodCentro = null;
					else entity.CodCentro = System.Convert.ToString(value);
				}
			}
			public string RolCentro
			{
				get
				{
					System.String data = entity.RolCentro;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.RolCentro = null;
					else entity.RolCentro = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// NomRes, Apellido1Res and Apellido2Res are separate text columns. No combined value
			/// is offered here, so any joined text has to be built by the caller.
			/// </summary>
			public string NomRes
			{
				get
				{
					System.String data = entity.NomRes;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.NomRes = null;
					else entity.NomRes = System.Convert.ToString(value);
				}
			}
			public string Apellido1Res
			{
				get
				{
					System.String data = entity.Apellido1Res;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Apellido1Res = null;
					else entity.Apellido1Res = System.Convert.ToString(value);
				}
			}
			public string Apellido2Res
			{
				get
				{
					System.String data = entity.Apellido2Res;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Apellido2Res = null;
					else entity.Apellido2Res = System.Convert.ToString(value);
				}
			}
			public string Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Descripcion = null;
					else entity.Descripcion = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Direccion is a separate column from ParteDireccion. Each keeps its own value.
			/// </summary>
			public string Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Direccion = null;
					else entity.Direccion = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Text column, so leading zeros survive. Compare ParteCodpostal, which is written
			/// independently.
			/// </summary>
			public string CodigoPostal
			{
				get
				{
					System.String data = entity.CodigoPostal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.CodigoPostal = null;
					else entity.CodigoPostal = System.Convert.ToString(value);
				}
			}
			public string Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Poblacion = null;
					else entity.Poblacion = System.Convert.ToString(value);
				}
			}
			public string Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Provincia = null;
					else entity.Provincia = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Int32 column, separate from PartePais. The two may differ.
			/// </summary>
			public string Pais
			{
				get
				{
					System.Int32? data = entity.Pais;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Pais = null;
					else entity.Pais = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Declared with the C# aliases (bool?, int?, decimal?) and Convert without the System
			/// prefix, which the using System directive resolves. The behaviour matches the
			/// System.Boolean? and System.Convert form used above.
			/// </summary>
			public System.String ObraFaseRealizada
			{
				get
				{
					bool? data = entity.ObraFaseRealizada;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseRealizada = null;
					else entity.ObraFaseRealizada = Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// The only DateTime column. The getter formats with the current culture's general
			/// pattern, which includes a time part, so a value with no time of day still reads back
			/// with a midnight time.
			/// </summary>
			public System.String ObraFaseFecha
			{
				get
				{
					System.DateTime? data = entity.ObraFaseFecha;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToDateTime parses with the current culture, so an all-numeric date
					// is read day-first or month-first depending on that culture. Text with no
					// time part stores midnight, and text that cannot be parsed throws
					// FormatException.
					if (value == null || value.Length == 0) entity.ObraFaseFecha = null;
					else entity.ObraFaseFecha = Convert.ToDateTime(value);
				}
			}

			/// <summary>
			/// Int32 column using the same integer rules as above, with C# alias syntax.
			/// </summary>
			public System.String ObraFaseCodigo
			{
				get
				{
					int? data = entity.ObraFaseCodigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseCodigo = null;
					else entity.ObraFaseCodigo = Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Boolean column. "true" and "TRUE" both store true, while "1" throws FormatException.
			/// </summary>
			public System.String ObraFasRequiereadj
			{
				get
				{
					bool? data = entity.ObraFasRequiereadj;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFasRequiereadj = null;
					else entity.ObraFasRequiereadj = Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// Text column. Multi-line text is stored unchanged, because only null and "" are
			/// special.
			/// </summary>
			public System.String ObraFaseComentario
			{
				get
				{
					System.String data = entity.ObraFaseComentario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseComentario = null;
					else entity.ObraFaseComentario = Convert.ToString(value);
				}
			}

			/// <summary>
			/// Int32 column. The value is not checked against ObraFaseCodigo or any other row.
			/// </summary>
			public System.String ObraFaseDependienteFk
			{
				get
				{
					int? data = entity.ObraFaseDependienteFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseDependienteFk = null;
					else entity.ObraFaseDependienteFk = Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// The ObraFaseTotal Previsto and Realizado pairs are independent decimal columns.
			/// Nothing here computes a difference or total between them, and setting one leaves its
			/// partner unchanged.
			/// </summary>
			public System.String ObraFaseTotalMaterialesPrevisto
			{
				get
				{
					decimal? data = entity.ObraFaseTotalMaterialesPrevisto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// A number larger than decimal.MaxValue, such as
					// 79228162514264337593543950336, throws OverflowException and leaves the
					// previous value in place.
					if (value == null || value.Length == 0) entity.ObraFaseTotalMaterialesPrevisto = null;
					else entity.ObraFaseTotalMaterialesPrevisto = Convert.ToDecimal(value);
				}
			}

			public System.String ObraFaseTotalMaterialesRealizado
			{
				get
				{
					decimal? data = entity.ObraFaseTotalMaterialesRealizado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalMaterialesRealizado = null;
					else entity.ObraFaseTotalMaterialesRealizado = Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Decimal column. A stored 0 reads as "0" (or "0.00" if saved with that scale), never
			/// as "".
			/// </summary>
			public System.String ObraFaseTotalManoObraPrevisto
			{
				get
				{
					decimal? data = entity.ObraFaseTotalManoObraPrevisto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalManoObraPrevisto = null;
					else entity.ObraFaseTotalManoObraPrevisto = Convert.ToDecimal(value);
				}
			}

			public System.String ObraFaseTotalManoObraRealizado
			{
				get
				{
					decimal? data = entity.ObraFaseTotalManoObraRealizado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalManoObraRealizado = null;
					else entity.ObraFaseTotalManoObraRealizado = Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Decimal column with the culture rules described at Kilometraje. "1.234,5" is
			/// accepted only under a culture that uses the dot to separate groups and the comma for
			/// decimals.
			/// </summary>
			public System.String ObraFaseTotalGastoPrevisto
			{
				get
				{
					decimal? data = entity.ObraFaseTotalGastoPrevisto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalGastoPrevisto = null;
					else entity.ObraFaseTotalGastoPrevisto = Convert.ToDecimal(value);
				}
			}

			public System.String ObraFaseTotalGastoRealizado
			{
				get
				{
					decimal? data = entity.ObraFaseTotalGastoRealizado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalGastoRealizado = null;
					else entity.ObraFaseTotalGastoRealizado = Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Decimal column. A negative value such as "-5" is accepted, since the leading sign is
			/// allowed.
			/// </summary>
			public System.String ObraFaseTotalMaquinariaPrevisto
			{
				get
				{
					decimal? data = entity.ObraFaseTotalMaquinariaPrevisto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalMaquinariaPrevisto = null;
					else entity.ObraFaseTotalMaquinariaPrevisto = Convert.ToDecimal(value);
				}
			}

			public System.String ObraFaseTotalMaquinariaRealizado
			{
				get
				{
					decimal? data = entity.ObraFaseTotalMaquinariaRealizado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalMaquinariaRealizado = null;
					else entity.ObraFaseTotalMaquinariaRealizado = Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Decimal column, independent of ObraFaseTotalTerceroRealizado, which follows.
			/// </summary>
			public System.String ObraFaseTotalTerceroPrevisto
			{
				get
				{
					decimal? data = entity.ObraFaseTotalTerceroPrevisto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalTerceroPrevisto = null;
					else entity.ObraFaseTotalTerceroPrevisto = Convert.ToDecimal(value);
				}
			}

			public System.String ObraFaseTotalTerceroRealizado
			{
				get
				{
					decimal? data = entity.ObraFaseTotalTerceroRealizado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseTotalTerceroRealizado = null;
					else entity.ObraFaseTotalTerceroRealizado = Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Int32 column, separate from ParteDepartamentofk and Coddepart.
			/// </summary>
			public System.String ObraFaseDepartamento
			{
				get
				{
					int? data = entity.ObraFaseDepartamento;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseDepartamento = null;
					else entity.ObraFaseDepartamento = Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Boolean column. An unset value reads as "", not as "False".
			/// </summary>
			public System.String ObrafasePrecioNoAplica
			{
				get
				{
					bool? data = entity.ObrafasePrecioNoAplica;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObrafasePrecioNoAplica = null;
					else entity.ObrafasePrecioNoAplica = Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// Text column kept exactly as written.
			/// </summary>
			public System.String ObraFaseSeguimiento
			{
				get
				{
					System.String data = entity.ObraFaseSeguimiento;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ObraFaseSeguimiento = null;
					else entity.ObraFaseSeguimiento = Convert.ToString(value);
				}
			}

			/// <summary>
			/// Int32 column. Integer text with surrounding spaces is accepted, and "" sets it to
			/// null.
			/// </summary>
			public System.String IdParteAviso
			{
				get
				{
					int? data = entity.IdParteAviso;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.IdParteAviso = null;
					else entity.IdParteAviso = Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Held as a single string. The setter does not split, trim or validate it, so whatever
			/// structure the text has is left to the caller.
			/// </summary>
			public System.String ResourceIDs
			{
				get
				{
					System.String data = entity.ResourceIDs;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ResourceIDs = null;
					else entity.ResourceIDs = Convert.ToString(value);
				}
			}

			/// <summary>
			/// Codusuariocrea and Nombreusuariocrea are separate columns, and the same holds for
			/// the realiza pair. Setting one never looks up or changes the other.
			/// </summary>
			public System.String Codusuariocrea
			{
				get
				{
					int? data = entity.Codusuariocrea;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Codusuariocrea = null;
					else entity.Codusuariocrea = Convert.ToInt32(value);
				}
			}

			public System.String Nombreusuariocrea
			{
				get
				{
					System.String data = entity.Nombreusuariocrea;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Nombreusuariocrea = null;
					else entity.Nombreusuariocrea = Convert.ToString(value);
				}
			}

			public System.String Codusuariorealiza
			{
				get
				{
					int? data = entity.Codusuariorealiza;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Codusuariorealiza = null;
					else entity.Codusuariorealiza = Convert.ToInt32(value);
				}
			}

			public System.String Nombreusuariorealiza
			{
				get
				{
					System.String data = entity.Nombreusuariorealiza;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Nombreusuariorealiza = null;
					else entity.Nombreusuariorealiza = Convert.ToString(value);
				}
			}

			/// <summary>
			/// The Provincia and Localidad name columns for Cliente and Obra are plain text. Each
			/// is written on its own.
			/// </summary>
			public System.String ProvinciaClienteNombre
			{
				get
				{
					System.String data = entity.ProvinciaClienteNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProvinciaClienteNombre = null;
					else entity.ProvinciaClienteNombre = Convert.ToString(value);
				}
			}

			public System.String ProvinciaObraNombre
			{
				get
				{
					System.String data = entity.ProvinciaObraNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProvinciaObraNombre = null;
					else entity.ProvinciaObraNombre = Convert.ToString(value);
				}
			}

			public System.String LocalidadClienteNombre
			{
				get
				{
					System.String data = entity.LocalidadClienteNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.LocalidadClienteNombre = null;
					else entity.LocalidadClienteNombre = Convert.ToString(value);
				}
			}

			public System.String LocalidadObraNombre
			{
				get
				{
					System.String data = entity.LocalidadObraNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.LocalidadObraNombre = null;
					else entity.LocalidadObraNombre = Convert.ToString(value);
				}
			}

			/// <summary>
			/// The Provclt, Loc and Cp groups for clt and obr, each with fac and env, are plain
			/// text columns with the same null-to-empty mapping. Nothing checks one group against
			/// another.
			/// </summary>
			public System.String Provcltfac
			{
				get
				{
					System.String data = entity.Provcltfac;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Provcltfac = null;
					else entity.Provcltfac = Convert.ToString(value);
				}
			}

			public System.String Loccltfac
			{
				get
				{
					System.String data = entity.Loccltfac;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Loccltfac = null;
					else entity.Loccltfac = Convert.ToString(value);
				}
			}

			public System.String Cpcltfac
			{
				get
				{
					System.String data = entity.Cpcltfac;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Cpcltfac = null;
					else entity.Cpcltfac = Convert.ToString(value);
				}
			}

			public System.String Provcltenv
			{
				get
				{
					System.String data = entity.Provcltenv;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Provcltenv = null;
					else entity.Provcltenv = Convert.ToString(value);
				}
			}

			public System.String Loccltenv
			{
				get
				{
					System.String data = entity.Loccltenv;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Loccltenv = null;
					else entity.Loccltenv = Convert.ToString(value);
				}
			}

			/// <summary>
			/// Text column. Leading zeros are preserved because no numeric parsing is done.
			/// </summary>
			public System.String Cpcltenv
			{
				get
				{
					System.String data = entity.Cpcltenv;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Cpcltenv = null;
					else entity.Cpcltenv = Convert.ToString(value);
				}
			}

			public System.String Provobrenv
			{
				get
				{
					System.String data = entity.Provobrenv;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Provobrenv = null;
					else entity.Provobrenv = Convert.ToString(value);
				}
			}

			public System.String Locobrenv
			{
				get
				{
					System.String data = entity.Locobrenv;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Locobrenv = null;
					else entity.Locobrenv = Convert.ToString(value);
				}
			}

			public System.String Cpobrenv
			{
				get
				{
					System.String data = entity.Cpobrenv;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Cpobrenv = null;
					else entity.Cpobrenv = Convert.ToString(value);
				}
			}

			public System.String Provobrfac
			{
				get
				{
					System.String data = entity.Provobrfac;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Provobrfac = null;
					else entity.Provobrfac = Convert.ToString(value);
				}
			}

			public System.String Locobrfac
			{
				get
				{
					System.String data = entity.Locobrfac;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Locobrfac = null;
					else entity.Locobrfac = Convert.ToString(value);
				}
			}

			/// <summary>
			/// Last text column of the group. Like the others, it stores any non-empty string as
			/// given and reads null back as "".
			/// </summary>
			public System.String Cpobrfac
			{
				get
				{
					System.String data = entity.Cpobrfac;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Cpobrfac = null;
					else entity.Cpobrfac = Convert.ToString(value);
				}
			}
			#endregion
		}
		
		#endregion
	}
}
