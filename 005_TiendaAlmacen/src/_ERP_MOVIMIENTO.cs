/*
 * Maps one ERP_MOVIMIENTO row per entity onto the dOOdads SqlClientEntity. Typed properties read
 * and write columns by the names in ColumnNames, and the s_ properties turn a database null into
 * empty text and back. WhereClause collects filters for dynamic queries on the entity's Query. The
 * three Get*Command overrides give the base its insert, update and delete calls, whose parameters
 * bind to row columns through SourceColumn. Parameters hands out a fresh SqlParameter on each
 * access, and LoadByPrimaryKey, the where filters and CreateParameters all rely on that.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TiendaAlmacen
{
	/// <summary>
	/// Base entity for ERP_MOVIMIENTO, on the pattern of _ERP_ACUMULADO: reads and writes go through
	/// the stored procedures named proc_ERP_MOVIMIENTO*, prefixed with SchemaStoredProcedure. The row
	/// key is movimiento_id, an identity the insert procedure hands back.
	/// </summary>
	public abstract class _ERP_MOVIMIENTO : SqlClientEntity
	{
		public _ERP_MOVIMIENTO()
		{
			// Both the dynamic query source and the mapping use the bare table name, with no
			// schema prefix.
			this.QuerySource = "ERP_MOVIMIENTO";
			this.MappingName = "ERP_MOVIMIENTO";
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Drops the cached where clause before the base clears its data, so the next query builds
		/// new filters.
		/// </summary>
		public override void FlushData()
		{
			// The cached WhereParameters belong to the previous query; once this is cleared, the
			// next Where access builds a clause with empty caches.
			this._whereClause = null;
			base.FlushData();
		}

		//=================================================================
		// public Function LoadByPrimaryKey()  As Boolean
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(int Movimiento_id)
		{
			// The key of the entry is a new SqlParameter that carries the name @Movimiento_id and
			// the Int type; its value is the id asked for.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_ERP_MOVIMIENTO.Parameters.Movimiento_id, Movimiento_id);

			// The schema prefix goes inside the brackets together with the procedure name; the
			// result is whatever LoadFromSql reports for the load.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ERP_MOVIMIENTOLoadByPrimaryKey]", ref parameters, System.Data.CommandType.StoredProcedure);
		}

		#region Parameters
		/// <summary>
		/// Factory for the typed SqlParameters; each getter builds a new instance. Public, since
		/// AlmacenClass builds its own date filters from them.
		/// </summary>
		public class Parameters
		{
			/// <summary>
			/// A SqlParameter can belong to only one command's collection, so each getter returns a
			/// new instance that the caller owns. Fixed-size types such as Int, Decimal, DateTime
			/// and Bit pass size 0; the size matters only for the text types.
			/// </summary>
			public static SqlParameter Movimiento_id
			{
				get
				{
					return new SqlParameter("@Movimiento_id", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Movimiento_codigoProducto
			{
				get
				{
					// For an input parameter of this kind, SqlClient sends at most 50 characters
					// of the value.
					return new SqlParameter("@Movimiento_codigoProducto", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_atributo1
			{
				get
				{
					return new SqlParameter("@Movimiento_atributo1", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_atributo2
			{
				get
				{
					return new SqlParameter("@Movimiento_atributo2", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_caracteristica1
			{
				get
				{
					return new SqlParameter("@Movimiento_caracteristica1", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_caracteristica2
			{
				get
				{
					return new SqlParameter("@Movimiento_caracteristica2", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_loteProducto
			{
				get
				{
					return new SqlParameter("@Movimiento_loteProducto", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_codProveedor
			{
				get
				{
					return new SqlParameter("@Movimiento_codProveedor", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_codAlmacen
			{
				get
				{
					return new SqlParameter("@Movimiento_codAlmacen", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_periodo
			{
				get
				{
					return new SqlParameter("@Movimiento_periodo", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_ejercicio
			{
				get
				{
					return new SqlParameter("@Movimiento_ejercicio", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_unidadEntrada
			{
				get
				{
					// The decimal parameters set no precision or scale here, so they carry the
					// value's own.
					return new SqlParameter("@Movimiento_unidadEntrada", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Movimiento_precioCosteEntrada
			{
				get
				{
					return new SqlParameter("@Movimiento_precioCosteEntrada", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Movimiento_importeEntrada
			{
				get
				{
					return new SqlParameter("@Movimiento_importeEntrada", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Movimiento_fechaEntrada
			{
				get
				{
					return new SqlParameter("@Movimiento_fechaEntrada", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Movimiento_unidadSalida
			{
				get
				{
					return new SqlParameter("@Movimiento_unidadSalida", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Movimiento_precioVenta
			{
				get
				{
					return new SqlParameter("@Movimiento_precioVenta", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Movimiento_precioCosteSalida
			{
				get
				{
					return new SqlParameter("@Movimiento_precioCosteSalida", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Movimiento_importeSalida
			{
				get
				{
					return new SqlParameter("@Movimiento_importeSalida", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Movimiento_fechaSalida
			{
				get
				{
					return new SqlParameter("@Movimiento_fechaSalida", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Movimiento_tipo
			{
				get
				{
					return new SqlParameter("@Movimiento_tipo", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Movimiento_estado_fk
			{
				get
				{
					return new SqlParameter("@Movimiento_estado_fk", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Movimiento_documento
			{
				get
				{
					return new SqlParameter("@Movimiento_documento", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_serie
			{
				get
				{
					return new SqlParameter("@Movimiento_serie", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_destino
			{
				get
				{
					// destino is the one NVarChar parameter here sized 200 rather than 50.
					return new SqlParameter("@Movimiento_destino", SqlDbType.NVarChar, 200);
				}
			}

			public static SqlParameter Movimiento_origen
			{
				get
				{
					return new SqlParameter("@Movimiento_origen", SqlDbType.NVarChar, 50);
				}
			}

			public static SqlParameter Movimiento_comentario
			{
				get
				{
					// 1073741823 is 2^30 - 1, the largest ntext length in characters.
					return new SqlParameter("@Movimiento_comentario", SqlDbType.NText, 1073741823);
				}
			}

			public static SqlParameter Movimiento_UnidadStock
			{
				get
				{
					return new SqlParameter("@Movimiento_UnidadStock", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter Movimiento_RowVersion
			{
				get
				{
					// A SQL Server timestamp (rowversion) value is always 8 bytes.
					return new SqlParameter("@Movimiento_RowVersion", SqlDbType.Timestamp, 8);
				}
			}

			public static SqlParameter Movimiento_merma
			{
				get
				{
					// Bit values map to bool in the row.
					return new SqlParameter("@Movimiento_merma", SqlDbType.Bit, 0);
				}
			}

			public static SqlParameter Movimiento_tipoMovimiento
			{
				get
				{
					// A single fixed-width character; the typed property and
					// s_Movimiento_tipoMovimiento handle it as a string.
					return new SqlParameter("@Movimiento_tipoMovimiento", SqlDbType.NChar, 1);
				}
			}

			public static SqlParameter Movimiento_usuario
			{
				get
				{
					// usuario, peticion_fk and cancela_entrada, like merma and RowVersion, have no
					// typed property in this class, yet CreateParameters sends them from the row's
					// own columns.
					return new SqlParameter("@Movimiento_usuario", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Movimiento_peticion_fk
			{
				get
				{
					return new SqlParameter("@Movimiento_peticion_fk", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Movimiento_cancela_entrada
			{
				get
				{
					return new SqlParameter("@Movimiento_cancela_entrada", SqlDbType.Bit, 0);
				}
			}

		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// These strings must match the DataTable column names exactly; the properties use them to
		/// read and write, and the commands use them as SourceColumn. They start in lower case,
		/// while UnidadStock and RowVersion keep their inner capital.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// movimiento_id is the key that LoadByPrimaryKey and the delete command use.
			/// </summary>
			public const string Movimiento_id = "movimiento_id";
			public const string Movimiento_codigoProducto = "movimiento_codigoProducto";
			public const string Movimiento_atributo1 = "movimiento_atributo1";
			public const string Movimiento_atributo2 = "movimiento_atributo2";
			public const string Movimiento_caracteristica1 = "movimiento_caracteristica1";
			public const string Movimiento_caracteristica2 = "movimiento_caracteristica2";
			public const string Movimiento_loteProducto = "movimiento_loteProducto";
			public const string Movimiento_codProveedor = "movimiento_codProveedor";
			public const string Movimiento_codAlmacen = "movimiento_codAlmacen";
			public const string Movimiento_periodo = "movimiento_periodo";
			public const string Movimiento_ejercicio = "movimiento_ejercicio";
			public const string Movimiento_unidadEntrada = "movimiento_unidadEntrada";
			public const string Movimiento_precioCosteEntrada = "movimiento_precioCosteEntrada";
			public const string Movimiento_importeEntrada = "movimiento_importeEntrada";
			public const string Movimiento_fechaEntrada = "movimiento_fechaEntrada";
			public const string Movimiento_unidadSalida = "movimiento_unidadSalida";
			public const string Movimiento_precioVenta = "movimiento_precioVenta";
			public const string Movimiento_precioCosteSalida = "movimiento_precioCosteSalida";
			public const string Movimiento_importeSalida = "movimiento_importeSalida";
			public const string Movimiento_fechaSalida = "movimiento_fechaSalida";
			public const string Movimiento_tipo = "movimiento_tipo";
			public const string Movimiento_estado_fk = "movimiento_estado_fk";
			public const string Movimiento_documento = "movimiento_documento";
			public const string Movimiento_serie = "movimiento_serie";
			public const string Movimiento_destino = "movimiento_destino";
			public const string Movimiento_origen = "movimiento_origen";
			public const string Movimiento_comentario = "movimiento_comentario";
			public const string Movimiento_UnidadStock = "movimiento_UnidadStock";
			/// <summary>
			/// The insert and update commands write the returned row version to this column through
			/// their Output and InputOutput parameters.
			/// </summary>
			public const string Movimiento_RowVersion = "movimiento_RowVersion";
			public const string Movimiento_merma = "movimiento_merma";
			public const string Movimiento_tipoMovimiento = "movimiento_tipoMovimiento";
			public const string Movimiento_usuario = "movimiento_usuario";
			public const string Movimiento_peticion_fk = "movimiento_peticion_fk";
			public const string Movimiento_cancela_entrada = "movimiento_cancela_entrada";
		}
		#endregion

		#region Properties
		/// <summary>
		/// After an insert the key arrives through the Output parameter bound to movimiento_id, so
		/// the value is only meaningful once the save has run.
		/// </summary>
		public virtual int Movimiento_id
		{
			get
			{
				return base.GetInteger(ColumnNames.Movimiento_id);
			}
			set
			{
				base.SetInteger(ColumnNames.Movimiento_id, value);
			}
		}

		/// <summary>
		/// GetString reads the raw column; s_Movimiento_codigoProducto is the form that turns a
		/// database null into empty text.
		/// </summary>
		public virtual string Movimiento_codigoProducto
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_codigoProducto);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_codigoProducto, value);
			}
		}

		public virtual string Movimiento_atributo1
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_atributo1);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_atributo1, value);
			}
		}

		public virtual string Movimiento_atributo2
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_atributo2);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_atributo2, value);
			}
		}

		public virtual string Movimiento_caracteristica1
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_caracteristica1);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_caracteristica1, value);
			}
		}

		public virtual string Movimiento_caracteristica2
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_caracteristica2);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_caracteristica2, value);
			}
		}

		public virtual string Movimiento_loteProducto
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_loteProducto);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_loteProducto, value);
			}
		}

		public virtual string Movimiento_codProveedor
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_codProveedor);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_codProveedor, value);
			}
		}

		public virtual string Movimiento_codAlmacen
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_codAlmacen);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_codAlmacen, value);
			}
		}

		public virtual string Movimiento_periodo
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_periodo);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_periodo, value);
			}
		}

		public virtual string Movimiento_ejercicio
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_ejercicio);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_ejercicio, value);
			}
		}

		/// <summary>
		/// Units that came in; unidadSalida holds the units that went out, and only that one has an
		/// s_ form.
		/// </summary>
		public virtual decimal Movimiento_unidadEntrada
		{
			get
			{
				return base.GetDecimal(ColumnNames.Movimiento_unidadEntrada);
			}
			set
			{
				base.SetDecimal(ColumnNames.Movimiento_unidadEntrada, value);
			}
		}

		public virtual decimal Movimiento_precioCosteEntrada
		{
			get
			{
				return base.GetDecimal(ColumnNames.Movimiento_precioCosteEntrada);
			}
			set
			{
				base.SetDecimal(ColumnNames.Movimiento_precioCosteEntrada, value);
			}
		}

		public virtual decimal Movimiento_importeEntrada
		{
			get
			{
				return base.GetDecimal(ColumnNames.Movimiento_importeEntrada);
			}
			set
			{
				base.SetDecimal(ColumnNames.Movimiento_importeEntrada, value);
			}
		}

		/// <summary>
		/// Neither this date nor the cost columns have an s_ form, so a null here is left to the
		/// base GetDateTime.
		/// </summary>
		public virtual DateTime Movimiento_fechaEntrada
		{
			get
			{
				return base.GetDateTime(ColumnNames.Movimiento_fechaEntrada);
			}
			set
			{
				base.SetDateTime(ColumnNames.Movimiento_fechaEntrada, value);
			}
		}

		public virtual decimal Movimiento_unidadSalida
		{
			get
			{
				return base.GetDecimal(ColumnNames.Movimiento_unidadSalida);
			}
			set
			{
				base.SetDecimal(ColumnNames.Movimiento_unidadSalida, value);
			}
		}

		public virtual decimal Movimiento_precioVenta
		{
			get
			{
				return base.GetDecimal(ColumnNames.Movimiento_precioVenta);
			}
			set
			{
				base.SetDecimal(ColumnNames.Movimiento_precioVenta, value);
			}
		}

		public virtual decimal Movimiento_precioCosteSalida
		{
			get
			{
				return base.GetDecimal(ColumnNames.Movimiento_precioCosteSalida);
			}
			set
			{
				base.SetDecimal(ColumnNames.Movimiento_precioCosteSalida, value);
			}
		}

		public virtual decimal Movimiento_importeSalida
		{
			get
			{
				return base.GetDecimal(ColumnNames.Movimiento_importeSalida);
			}
			set
			{
				base.SetDecimal(ColumnNames.Movimiento_importeSalida, value);
			}
		}

		public virtual DateTime Movimiento_fechaSalida
		{
			get
			{
				return base.GetDateTime(ColumnNames.Movimiento_fechaSalida);
			}
			set
			{
				base.SetDateTime(ColumnNames.Movimiento_fechaSalida, value);
			}
		}

		/// <summary>
		/// tipo is an Int column, distinct from tipoMovimiento, which is a one-character NChar.
		/// </summary>
		public virtual int Movimiento_tipo
		{
			get
			{
				return base.GetInteger(ColumnNames.Movimiento_tipo);
			}
			set
			{
				base.SetInteger(ColumnNames.Movimiento_tipo, value);
			}
		}

		/// <summary>
		/// A plain int column; nothing in this class loads the row it refers to.
		/// </summary>
		public virtual int Movimiento_estado_fk
		{
			get
			{
				return base.GetInteger(ColumnNames.Movimiento_estado_fk);
			}
			set
			{
				base.SetInteger(ColumnNames.Movimiento_estado_fk, value);
			}
		}

		public virtual string Movimiento_documento
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_documento);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_documento, value);
			}
		}

		public virtual string Movimiento_serie
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_serie);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_serie, value);
			}
		}

		public virtual string Movimiento_destino
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_destino);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_destino, value);
			}
		}

		public virtual string Movimiento_origen
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_origen);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_origen, value);
			}
		}

		/// <summary>
		/// Backed by the ntext parameter, so the text can be far longer than the 50-character
		/// columns.
		/// </summary>
		public virtual string Movimiento_comentario
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_comentario);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_comentario, value);
			}
		}

		/// <summary>
		/// The only decimal column in CreateParameters whose constant keeps a capital after the
		/// prefix: movimiento_UnidadStock.
		/// </summary>
		public virtual decimal Movimiento_UnidadStock
		{
			get
			{
				return base.GetDecimal(ColumnNames.Movimiento_UnidadStock);
			}
			set
			{
				base.SetDecimal(ColumnNames.Movimiento_UnidadStock, value);
			}
		}

		/// <summary>
		/// Read and written as a string even though the column holds one NChar character.
		/// </summary>
		public virtual string Movimiento_tipoMovimiento
		{
			get
			{
				return base.GetString(ColumnNames.Movimiento_tipoMovimiento);
			}
			set
			{
				base.SetString(ColumnNames.Movimiento_tipoMovimiento, value);
			}
		}

		#endregion

		#region String Properties
		/// <summary>
		/// Every s_ property follows the same rule. The getter returns empty text for a database
		/// null, and the setter stores null for null or empty text; any other text is stored
		/// through the typed property as the value the base's SetStringAsString returns. Example:
		/// setting "" makes the column null and the getter then returns "", so null and empty text
		/// cannot be told apart through this form.
		/// </summary>
		public virtual string s_Movimiento_codigoProducto
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_codigoProducto))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_codigoProducto);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_codigoProducto);
				else
					this.Movimiento_codigoProducto = base.SetStringAsString(ColumnNames.Movimiento_codigoProducto, value);
			}
		}

		public virtual string s_Movimiento_atributo1
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_atributo1))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_atributo1);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_atributo1);
				else
					this.Movimiento_atributo1 = base.SetStringAsString(ColumnNames.Movimiento_atributo1, value);
			}
		}

		public virtual string s_Movimiento_atributo2
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_atributo2))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_atributo2);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_atributo2);
				else
					this.Movimiento_atributo2 = base.SetStringAsString(ColumnNames.Movimiento_atributo2, value);
			}
		}

		public virtual string s_Movimiento_caracteristica1
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_caracteristica1))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_caracteristica1);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_caracteristica1);
				else
					this.Movimiento_caracteristica1 = base.SetStringAsString(ColumnNames.Movimiento_caracteristica1, value);
			}
		}

		public virtual string s_Movimiento_caracteristica2
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_caracteristica2))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_caracteristica2);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_caracteristica2);
				else
					this.Movimiento_caracteristica2 = base.SetStringAsString(ColumnNames.Movimiento_caracteristica2, value);
			}
		}

		public virtual string s_Movimiento_loteProducto
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_loteProducto))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_loteProducto);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_loteProducto);
				else
					this.Movimiento_loteProducto = base.SetStringAsString(ColumnNames.Movimiento_loteProducto, value);
			}
		}

		public virtual string s_Movimiento_codProveedor
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_codProveedor))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_codProveedor);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_codProveedor);
				else
					this.Movimiento_codProveedor = base.SetStringAsString(ColumnNames.Movimiento_codProveedor, value);
			}
		}

		public virtual string s_Movimiento_codAlmacen
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_codAlmacen))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_codAlmacen);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_codAlmacen);
				else
					this.Movimiento_codAlmacen = base.SetStringAsString(ColumnNames.Movimiento_codAlmacen, value);
			}
		}

		/// <summary>
		/// ejercicio is a string column, so this is a plain text round trip with no number
		/// conversion.
		/// </summary>
		public virtual string s_Movimiento_ejercicio
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_ejercicio))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_ejercicio);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_ejercicio);
				else
					this.Movimiento_ejercicio = base.SetStringAsString(ColumnNames.Movimiento_ejercicio, value);
			}
		}

		/// <summary>
		/// The text goes through the base's decimal conversion; "" or null stores a database null
		/// rather than 0.
		/// </summary>
		public virtual string s_Movimiento_unidadSalida
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_unidadSalida))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Movimiento_unidadSalida);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_unidadSalida);
				else
					this.Movimiento_unidadSalida = base.SetDecimalAsString(ColumnNames.Movimiento_unidadSalida, value);
			}
		}

		/// <summary>
		/// The text goes through the base's DateTime conversion; an empty value makes the date null
		/// instead of a default date.
		/// </summary>
		public virtual string s_Movimiento_fechaSalida
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_fechaSalida))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.Movimiento_fechaSalida);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_fechaSalida);
				else
					this.Movimiento_fechaSalida = base.SetDateTimeAsString(ColumnNames.Movimiento_fechaSalida, value);
			}
		}

		public virtual string s_Movimiento_documento
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_documento))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_documento);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_documento);
				else
					this.Movimiento_documento = base.SetStringAsString(ColumnNames.Movimiento_documento, value);
			}
		}

		public virtual string s_Movimiento_destino
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_destino))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_destino);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_destino);
				else
					this.Movimiento_destino = base.SetStringAsString(ColumnNames.Movimiento_destino, value);
			}
		}

		public virtual string s_Movimiento_origen
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_origen))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_origen);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_origen);
				else
					this.Movimiento_origen = base.SetStringAsString(ColumnNames.Movimiento_origen, value);
			}
		}

		/// <summary>
		/// The ntext comment column gets the same null-to-empty treatment as the short text
		/// columns.
		/// </summary>
		public virtual string s_Movimiento_comentario
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_comentario))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_comentario);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_comentario);
				else
					this.Movimiento_comentario = base.SetStringAsString(ColumnNames.Movimiento_comentario, value);
			}
		}

		/// <summary>
		/// An empty value stores null rather than a blank NChar.
		/// </summary>
		public virtual string s_Movimiento_tipoMovimiento
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Movimiento_tipoMovimiento))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Movimiento_tipoMovimiento);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Movimiento_tipoMovimiento);
				else
					this.Movimiento_tipoMovimiento = base.SetStringAsString(ColumnNames.Movimiento_tipoMovimiento, value);
			}
		}

		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filters for dynamic queries, as _ERP_ACUMULADO.WhereClause: each cached property
		/// adds its parameter to the entity's query once; TearOff adds a new one on every access.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				// The clause adds its filters to the Query of this entity.
				this._entity = entity;
			}

			public TearOffWhereParameter TearOff
			{
				get
				{
					// Created on first use and then reused for the life of this clause.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each getter builds a WhereParameter from the column name and a fresh SqlParameter,
			/// adds it to the entity's query and returns it for the caller to set its value and
			/// operator. Because each access adds another filter, the same column can be filtered
			/// twice, for example fechaEntrada once as at least one date and once as at most
			/// another to make a range.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}

				public WhereParameter Movimiento_id
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_id, Parameters.Movimiento_id);
						// The parameter is passed by ref, as AddWhereParemeter requires; the same
						// object is returned so that later settings on it reach the query.
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_codigoProducto
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_codigoProducto, Parameters.Movimiento_codigoProducto);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_loteProducto
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_loteProducto, Parameters.Movimiento_loteProducto);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				/// <summary>
				/// Filters exist for twelve columns only; the other columns can be read and saved
				/// but not filtered through this clause.
				/// </summary>
				public WhereParameter Movimiento_codProveedor
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_codProveedor, Parameters.Movimiento_codProveedor);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_codAlmacen
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_codAlmacen, Parameters.Movimiento_codAlmacen);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_periodo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_periodo, Parameters.Movimiento_periodo);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_ejercicio
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_ejercicio, Parameters.Movimiento_ejercicio);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_fechaEntrada
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_fechaEntrada, Parameters.Movimiento_fechaEntrada);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_fechaSalida
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_fechaSalida, Parameters.Movimiento_fechaSalida);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_tipo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_tipo, Parameters.Movimiento_tipo);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_estado_fk
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_estado_fk, Parameters.Movimiento_estado_fk);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				public WhereParameter Movimiento_destino
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Movimiento_destino, Parameters.Movimiento_destino);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}

				/// <summary>
				/// Back-reference used to reach the entity whose query receives the filters.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first access adds the filter through TearOff and caches it, and later accesses
			/// return that same filter. Example: setting Where.Movimiento_id.Value twice leaves one
			/// filter holding the second value, whereas TearOff.Movimiento_id twice adds two
			/// filters.
			/// </summary>
			public WhereParameter Movimiento_id
			{
				get
				{
					if(_Movimiento_id_W == null)
					{
						_Movimiento_id_W = TearOff.Movimiento_id;
					}

					return _Movimiento_id_W;
				}
			}

			public WhereParameter Movimiento_codigoProducto
			{
				get
				{
					if(_Movimiento_codigoProducto_W == null)
					{
						_Movimiento_codigoProducto_W = TearOff.Movimiento_codigoProducto;
					}

					return _Movimiento_codigoProducto_W;
				}
			}

			public WhereParameter Movimiento_loteProducto
			{
				get
				{
					if(_Movimiento_loteProducto_W == null)
					{
						_Movimiento_loteProducto_W = TearOff.Movimiento_loteProducto;
					}

					return _Movimiento_loteProducto_W;
				}
			}

			public WhereParameter Movimiento_codProveedor
			{
				get
				{
					if(_Movimiento_codProveedor_W == null)
					{
						_Movimiento_codProveedor_W = TearOff.Movimiento_codProveedor;
					}

					return _Movimiento_codProveedor_W;
				}
			}

			public WhereParameter Movimiento_codAlmacen
			{
				get
				{
					if(_Movimiento_codAlmacen_W == null)
					{
						_Movimiento_codAlmacen_W = TearOff.Movimiento_codAlmacen;
					}

					return _Movimiento_codAlmacen_W;
				}
			}

			/// <summary>
			/// periodo and ejercicio are filtered as text, like their NVarChar parameters.
			/// </summary>
			public WhereParameter Movimiento_periodo
			{
				get
				{
					if(_Movimiento_periodo_W == null)
					{
						_Movimiento_periodo_W = TearOff.Movimiento_periodo;
					}

					return _Movimiento_periodo_W;
				}
			}

			public WhereParameter Movimiento_ejercicio
			{
				get
				{
					if(_Movimiento_ejercicio_W == null)
					{
						_Movimiento_ejercicio_W = TearOff.Movimiento_ejercicio;
					}

					return _Movimiento_ejercicio_W;
				}
			}

			/// <summary>
			/// A single cached filter per date; a range on the same date column needs TearOff for
			/// the second bound.
			/// </summary>
			public WhereParameter Movimiento_fechaEntrada
			{
				get
				{
					if(_Movimiento_fechaEntrada_W == null)
					{
						_Movimiento_fechaEntrada_W = TearOff.Movimiento_fechaEntrada;
					}

					return _Movimiento_fechaEntrada_W;
				}
			}

			public WhereParameter Movimiento_fechaSalida
			{
				get
				{
					if(_Movimiento_fechaSalida_W == null)
					{
						_Movimiento_fechaSalida_W = TearOff.Movimiento_fechaSalida;
					}

					return _Movimiento_fechaSalida_W;
				}
			}

			public WhereParameter Movimiento_tipo
			{
				get
				{
					if(_Movimiento_tipo_W == null)
					{
						_Movimiento_tipo_W = TearOff.Movimiento_tipo;
					}

					return _Movimiento_tipo_W;
				}
			}

			/// <summary>
			/// The same cache-on-first-access rule applies to each cached filter down to destino.
			/// </summary>
			public WhereParameter Movimiento_estado_fk
			{
				get
				{
					if(_Movimiento_estado_fk_W == null)
					{
						_Movimiento_estado_fk_W = TearOff.Movimiento_estado_fk;
					}

					return _Movimiento_estado_fk_W;
				}
			}

			public WhereParameter Movimiento_destino
			{
				get
				{
					if(_Movimiento_destino_W == null)
					{
						_Movimiento_destino_W = TearOff.Movimiento_destino;
					}

					return _Movimiento_destino_W;
				}
			}

			/// <summary>
			/// Each cache stays null until its property is first read and lives until FlushData
			/// drops the clause.
			/// </summary>
			private WhereParameter _Movimiento_id_W = null;
			private WhereParameter _Movimiento_codigoProducto_W = null;
			private WhereParameter _Movimiento_loteProducto_W = null;
			private WhereParameter _Movimiento_codProveedor_W = null;
			private WhereParameter _Movimiento_codAlmacen_W = null;
			private WhereParameter _Movimiento_periodo_W = null;
			private WhereParameter _Movimiento_ejercicio_W = null;
			private WhereParameter _Movimiento_fechaEntrada_W = null;
			private WhereParameter _Movimiento_fechaSalida_W = null;
			private WhereParameter _Movimiento_tipo_W = null;
			private WhereParameter _Movimiento_estado_fk_W = null;
			private WhereParameter _Movimiento_destino_W = null;

			/// <summary>
			/// Typed as BusinessEntity, so the clause needs nothing from this class beyond Query.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and bound to this entity. FlushData discards it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// Created lazily and bound to this entity; FlushData sets the field back to null
				// so the next access starts empty.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}

		/// <summary>
		/// Holds the clause for the current set of filters; null means no filter has been asked for
		/// since the last flush.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region Commands
		/// <summary>
		/// Builds the insert call. The id and the row version come back as output parameters.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The insert procedure name is built the same way as the load name: prefix and name
			// together inside one pair of brackets.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ERP_MOVIMIENTOInsert]";

			// Must run before the lookups below, because looking up a parameter name absent from a
			// SqlParameterCollection throws.
			CreateParameters(cmd);

			SqlParameter param;
			// Parameters.Movimiento_id builds a throwaway instance here only to read its name,
			// @Movimiento_id.
			param = cmd.Parameters[Parameters.Movimiento_id.ParameterName];
			// As Output, the id in the new row is not sent; the procedure returns the identity in
			// this parameter.
			param.Direction = ParameterDirection.Output;
			param = cmd.Parameters[Parameters.Movimiento_RowVersion.ParameterName];
			// The row version is also Output on insert, so the new row receives the procedure's
			// timestamp.
			param.Direction = ParameterDirection.Output;
			return cmd;
		}

		/// <summary>
		/// Builds the update call with the full parameter set; the row version goes and comes back.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ERP_MOVIMIENTOUpdate]";

			// Update sends every column, not only the changed ones.
			CreateParameters(cmd);

			SqlParameter param;
			param = cmd.Parameters[Parameters.Movimiento_RowVersion.ParameterName];
			// InputOutput sends the row version held in the row and takes back whatever the
			// procedure writes into the parameter.
			param.Direction = ParameterDirection.InputOutput;

			return cmd;
		}

		/// <summary>
		/// Builds the delete call, which sends only the key.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ERP_MOVIMIENTODelete]";

			// Add returns the parameter it was given, so SourceColumn is set on the instance the
			// command holds.
			SqlParameter param = cmd.Parameters.Add(Parameters.Movimiento_id);
			param.SourceColumn = ColumnNames.Movimiento_id;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to its column.
		/// </summary>
		private void CreateParameters(SqlCommand cmd)
		{
			// Procedure parameters are matched by name, so the order of the Add calls does not
			// need to follow the procedure's declaration. Every parameter starts as Input, and the
			// insert and update builders change the directions of id and RowVersion afterwards.
			SqlParameter param;

			// SourceColumn ties each parameter to its row column, so the row supplies the values
			// and receives the output ones.
			param = cmd.Parameters.Add(Parameters.Movimiento_id);
			param.SourceColumn = ColumnNames.Movimiento_id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_codigoProducto);
			param.SourceColumn = ColumnNames.Movimiento_codigoProducto;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_atributo1);
			param.SourceColumn = ColumnNames.Movimiento_atributo1;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_atributo2);
			param.SourceColumn = ColumnNames.Movimiento_atributo2;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_caracteristica1);
			param.SourceColumn = ColumnNames.Movimiento_caracteristica1;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_caracteristica2);
			param.SourceColumn = ColumnNames.Movimiento_caracteristica2;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_loteProducto);
			param.SourceColumn = ColumnNames.Movimiento_loteProducto;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_codProveedor);
			param.SourceColumn = ColumnNames.Movimiento_codProveedor;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_codAlmacen);
			param.SourceColumn = ColumnNames.Movimiento_codAlmacen;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_periodo);
			param.SourceColumn = ColumnNames.Movimiento_periodo;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_ejercicio);
			param.SourceColumn = ColumnNames.Movimiento_ejercicio;
			param.SourceVersion = DataRowVersion.Current;

			// The entry-side amounts, followed by fechaEntrada, come before the exit-side group
			// that starts at unidadSalida.
			param = cmd.Parameters.Add(Parameters.Movimiento_unidadEntrada);
			param.SourceColumn = ColumnNames.Movimiento_unidadEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_precioCosteEntrada);
			param.SourceColumn = ColumnNames.Movimiento_precioCosteEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_importeEntrada);
			param.SourceColumn = ColumnNames.Movimiento_importeEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_fechaEntrada);
			param.SourceColumn = ColumnNames.Movimiento_fechaEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_unidadSalida);
			param.SourceColumn = ColumnNames.Movimiento_unidadSalida;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_precioVenta);
			param.SourceColumn = ColumnNames.Movimiento_precioVenta;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_precioCosteSalida);
			param.SourceColumn = ColumnNames.Movimiento_precioCosteSalida;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_importeSalida);
			param.SourceColumn = ColumnNames.Movimiento_importeSalida;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_fechaSalida);
			param.SourceColumn = ColumnNames.Movimiento_fechaSalida;
			param.SourceVersion = DataRowVersion.Current;

			// tipo and estado_fk are the two Int columns in the middle of the set.
			param = cmd.Parameters.Add(Parameters.Movimiento_tipo);
			param.SourceColumn = ColumnNames.Movimiento_tipo;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_estado_fk);
			param.SourceColumn = ColumnNames.Movimiento_estado_fk;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_documento);
			param.SourceColumn = ColumnNames.Movimiento_documento;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_serie);
			param.SourceColumn = ColumnNames.Movimiento_serie;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_destino);
			param.SourceColumn = ColumnNames.Movimiento_destino;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_origen);
			param.SourceColumn = ColumnNames.Movimiento_origen;
			param.SourceVersion = DataRowVersion.Current;

			// The ntext comment goes with the rest; an empty s_Movimiento_comentario leaves the
			// column null.
			param = cmd.Parameters.Add(Parameters.Movimiento_comentario);
			param.SourceColumn = ColumnNames.Movimiento_comentario;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_UnidadStock);
			param.SourceColumn = ColumnNames.Movimiento_UnidadStock;
			param.SourceVersion = DataRowVersion.Current;

			// Added as Input here; GetInsertCommand turns it into Output and GetUpdateCommand into
			// InputOutput.
			param = cmd.Parameters.Add(Parameters.Movimiento_RowVersion);
			param.SourceColumn = ColumnNames.Movimiento_RowVersion;
			param.SourceVersion = DataRowVersion.Current;

			// merma and the parameters that follow have no typed property in this class; their
			// values come straight from the row's columns.
			param = cmd.Parameters.Add(Parameters.Movimiento_merma);
			param.SourceColumn = ColumnNames.Movimiento_merma;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_tipoMovimiento);
			param.SourceColumn = ColumnNames.Movimiento_tipoMovimiento;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_usuario);
			param.SourceColumn = ColumnNames.Movimiento_usuario;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Movimiento_peticion_fk);
			param.SourceColumn = ColumnNames.Movimiento_peticion_fk;
			param.SourceVersion = DataRowVersion.Current;

			// cancela_entrada, a Bit, is the last column sent in every insert and update.
			param = cmd.Parameters.Add(Parameters.Movimiento_cancela_entrada);
			param.SourceColumn = ColumnNames.Movimiento_cancela_entrada;
			param.SourceVersion = DataRowVersion.Current;
		}
		#endregion
	}
}
