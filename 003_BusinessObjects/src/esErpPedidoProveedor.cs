using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable, so the entity can be serialized along with its row data; the esStrings helper
	/// is excluded (see esstrings) and is rebuilt when first needed.
	/// </summary>
	[Serializable]
	abstract public class esErpPedidoProveedor : esEntity
	{
		/// <summary>
		/// Cached related ErpObras reached through the PedProveedor_id_obra column. The
		/// PedProveedorIdObra setter sets it back to null, so an object for an old key is not kept
		/// after the key changes. It is marked non-CLS-compliant because a visible identifier
		/// starting with an underscore breaks the CLS naming rule.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpObras _UpToErpObrasByPedProveedorIdObra;

		/// <summary>
		/// Created on demand by the str property. NonSerialized, so it is not written out with the
		/// entity; after deserialization it is null until str recreates it.
		/// </summary>
		[NonSerialized] private esErpPedidoProveedor.esStrings esstrings;

		#region Dynamic Query (Abstract)
		/// <summary>
		/// Returns null at this level, so the DynamicSQL branch of LoadByPrimaryKey works only when
		/// a derived class overrides this to return a real query. Such a query should be passed
		/// through InitQuery so its results come back to this entity.
		/// </summary>
		virtual protected esErpPedidoProveedorQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		/// <summary>
		/// Creates an entity with no row; a row appears only after a load succeeds or after
		/// SetProperty calls AddNew.
		/// </summary>
		public esErpPedidoProveedor()
		{
		
		}

		/// <summary>
		/// Binds the entity to an existing DataRow through the base constructor, so every typed
		/// property reads and writes that row's columns.
		/// </summary>
		public esErpPedidoProveedor(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey

		/// <summary>
		/// Picks the load path from the access type set on the entity's own connection and passes
		/// back the bool from that path unchanged.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int pedProveedorId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pedProveedorId);
			else
				return LoadByPrimaryKeyStoredProcedure(pedProveedorId);
		}
		/// <summary>
		/// Same dispatch as the overload above, but the caller names the access type instead of
		/// using the connection setting. Any value other than DynamicSQL goes to the stored
		/// procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int pedProveedorId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pedProveedorId);
			else
				return LoadByPrimaryKeyStoredProcedure(pedProveedorId);
		}

		/// <summary>
		/// Builds a query from GetDynamicQuery with a single equality filter on the key column and
		/// runs it. When the query was prepared by InitQuery, the loaded table is handed to
		/// OnQueryLoaded, which enforces the one-row limit.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int pedProveedorId)
		{
			esErpPedidoProveedorQuery query = this.GetDynamicQuery();
			query.Where(query.PedProveedorId == pedProveedorId);
			return query.Load();
		}

		/// <summary>
		/// Calls the procedure named by es.spLoadByPrimaryKey with a single parameter. The
		/// parameter carries the database column name PedProveedor_Id, not the property name, so
		/// key 42 is sent as PedProveedor_Id = 42.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int pedProveedorId)
		{
			esParameters parms = new esParameters();
			parms.Add("PedProveedor_Id",pedProveedorId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperty and GetProperty methods

		/// <summary>
		/// Applies the entries in the dictionary's enumeration order, one SetProperty call each. If
		/// a key is unknown, SetProperty throws at that entry, and the entries already applied
		/// before it stay set on the row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets one value by name, in this order of precedence: a property known to the column
		/// metadata is set through the string or typed setters; otherwise a column with exactly
		/// that name in the row's table is written directly; otherwise an exception is thrown.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so every branch below has a Row to write to; as a result,
			// calling SetProperty on an empty entity starts a new record.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as PedProveedorIdObra, not by column name, such
			// as PedProveedor_id_obra. A column name misses here and can only be handled by the
			// raw-column branch further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Null and strings take the text path, where null clears the field. A string is
				// converted by the esStrings setter: SetProperty("PedProveedorNum", "15") stores
				// 15 via Convert.ToInt32, while "abc" throws FormatException. The test compares
				// the full runtime type name, so only an exact System.String qualifies.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Each case forwards to the esStrings property of the same name. A
						// metadata property with no case in this switch, such as
						// PedProveedorRowVersion, falls through, and the row is left unchanged
						// when it is given null or a string.
						case "PedProveedorId": this.str.PedProveedorId = (string)value; break;							
						case "PedProveedorNum": this.str.PedProveedorNum = (string)value; break;							
						case "PedProveedorSerie": this.str.PedProveedorSerie = (string)value; break;							
						case "PedProveedorFCreacion": this.str.PedProveedorFCreacion = (string)value; break;							
						case "PedProveedorFecha": this.str.PedProveedorFecha = (string)value; break;							
						case "PedProveedorCodProveedor": this.str.PedProveedorCodProveedor = (string)value; break;							
						case "PedProveedorFechaMod": this.str.PedProveedorFechaMod = (string)value; break;							
						case "PedProveedorActivo": this.str.PedProveedorActivo = (string)value; break;							
						case "PedProveedorBaseImp": this.str.PedProveedorBaseImp = (string)value; break;							
						case "PedProveedorIVA": this.str.PedProveedorIVA = (string)value; break;							
						case "PedProveedorImporte": this.str.PedProveedorImporte = (string)value; break;							
						case "PedProveedorNumPedProveedor": this.str.PedProveedorNumPedProveedor = (string)value; break;							
						case "PedProveedorEjercicio": this.str.PedProveedorEjercicio = (string)value; break;							
						case "PedProveedorPeriodo": this.str.PedProveedorPeriodo = (string)value; break;							
						case "PedProveedorUserAlta": this.str.PedProveedorUserAlta = (string)value; break;							
						case "PedProveedorUserMod": this.str.PedProveedorUserMod = (string)value; break;							
						case "PedProveedorProvdescuento": this.str.PedProveedorProvdescuento = (string)value; break;							
						case "PedProveedorProvnombre": this.str.PedProveedorProvnombre = (string)value; break;							
						case "PedProveedorProvrazonSocial": this.str.PedProveedorProvrazonSocial = (string)value; break;							
						case "PedProveedorProvtipoIdentificacion": this.str.PedProveedorProvtipoIdentificacion = (string)value; break;							
						case "PedProveedorProvidentificacionFiscal": this.str.PedProveedorProvidentificacionFiscal = (string)value; break;							
						case "PedProveedorProvtipoCalle": this.str.PedProveedorProvtipoCalle = (string)value; break;							
						case "PedProveedorProvcalle": this.str.PedProveedorProvcalle = (string)value; break;							
						case "PedProveedorProvlocalidad": this.str.PedProveedorProvlocalidad = (string)value; break;							
						case "PedProveedorProvprovincia": this.str.PedProveedorProvprovincia = (string)value; break;							
						case "PedProveedorProvpais": this.str.PedProveedorProvpais = (string)value; break;							
						case "PedProveedorProvoLocalidad": this.str.PedProveedorProvoLocalidad = (string)value; break;							
						case "PedProveedorProvcodPostal": this.str.PedProveedorProvcodPostal = (string)value; break;							
						case "PedProveedorProvemail": this.str.PedProveedorProvemail = (string)value; break;							
						case "PedProveedorProvtelefono1": this.str.PedProveedorProvtelefono1 = (string)value; break;							
						case "PedProveedorProvbanco": this.str.PedProveedorProvbanco = (string)value; break;							
						case "PedProveedorRE": this.str.PedProveedorRE = (string)value; break;							
						case "PedProveedorStatusFacturado": this.str.PedProveedorStatusFacturado = (string)value; break;							
						case "PedProveedorFactProveedor": this.str.PedProveedorFactProveedor = (string)value; break;							
						case "PedProveedorFechaFactura": this.str.PedProveedorFechaFactura = (string)value; break;							
						case "PedProveedorUserFactura": this.str.PedProveedorUserFactura = (string)value; break;							
						case "PedProveedorFechaUserFactura": this.str.PedProveedorFechaUserFactura = (string)value; break;							
						case "PedProveedorFVencimiento": this.str.PedProveedorFVencimiento = (string)value; break;							
						case "PedProveedorFpago": this.str.PedProveedorFpago = (string)value; break;							
						case "PedProveedorPorcDcto": this.str.PedProveedorPorcDcto = (string)value; break;							
						case "PedProveedorPortes": this.str.PedProveedorPortes = (string)value; break;							
						case "PedProveedorPagado": this.str.PedProveedorPagado = (string)value; break;							
						case "PedProveedorProvCondPago": this.str.PedProveedorProvCondPago = (string)value; break;							
						case "PedProveedorNotaInterna": this.str.PedProveedorNotaInterna = (string)value; break;							
						case "PedProveedorEstadoFk": this.str.PedProveedorEstadoFk = (string)value; break;							
						case "PedProveedorEstadoDesc": this.str.PedProveedorEstadoDesc = (string)value; break;							
						case "PedProveedorFechaEntrada": this.str.PedProveedorFechaEntrada = (string)value; break;							
						case "PedProveedorFechaEntradaReal": this.str.PedProveedorFechaEntradaReal = (string)value; break;							
						case "PedProveedorCodDep": this.str.PedProveedorCodDep = (string)value; break;							
						case "PedProveedorNombreDep": this.str.PedProveedorNombreDep = (string)value; break;							
						case "PedProveedorIdDepartamento": this.str.PedProveedorIdDepartamento = (string)value; break;							
						case "PedProveedorIdObra": this.str.PedProveedorIdObra = (string)value; break;							
						case "PedProveedorIdApartado": this.str.PedProveedorIdApartado = (string)value; break;							
						case "PedProveedorObraAlbProvisional": this.str.PedProveedorObraAlbProvisional = (string)value; break;							
						case "PedProveedorApartadoAlbProvisional": this.str.PedProveedorApartadoAlbProvisional = (string)value; break;							
						case "PedProveedorCltFk": this.str.PedProveedorCltFk = (string)value; break;							
						case "PedidoprovMarcaFk": this.str.PedidoprovMarcaFk = (string)value; break;							
						case "PedProveedorTablaIva": this.str.PedProveedorTablaIva = (string)value; break;						
					}
				}
				else
				{
					// A non-string value is applied only when its runtime type name equals the
					// column's CLR type. A long 5L or a double 5.0 for PedProveedorId matches no
					// condition and is dropped without error. Text-only properties such as
					// PedProveedorSerie have no case here, so a non-string value for them is also
					// dropped.
					switch (name)
					{
						case "PedProveedorId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorId = (System.Nullable<int>)value;
							break;
						case "PedProveedorNum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorNum = (System.Nullable<int>)value;
							break;
						case "PedProveedorFCreacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFCreacion = (System.Nullable<System.DateTime>)value;
							break;
						case "PedProveedorFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFecha = (System.Nullable<System.DateTime>)value;
							break;
						case "PedProveedorFechaMod":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFechaMod = (System.Nullable<System.DateTime>)value;
							break;
						// This is a 16-bit column, so a boxed int (the default type of an integer
						// literal) fails the check and is ignored. Pass a short instead, for
						// example (short)1.
						case "PedProveedorActivo":
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.PedProveedorActivo = (System.Nullable<System.Int16>)value;
							break;
						case "PedProveedorBaseImp":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedProveedorBaseImp = (System.Nullable<System.Decimal>)value;
							break;
						case "PedProveedorIVA":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedProveedorIVA = (System.Nullable<System.Decimal>)value;
							break;
						case "PedProveedorImporte":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedProveedorImporte = (System.Nullable<System.Decimal>)value;
							break;
						// The row version is accepted only as a raw byte array, matched by the
						// type name System.Byte[]. Because the string switch has no case for it,
						// this branch is the only way SetProperty can set it.
						case "PedProveedorRowVersion":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.PedProveedorRowVersion = (System.Byte[])value;
							break;
						case "PedProveedorProvdescuento":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedProveedorProvdescuento = (System.Nullable<System.Decimal>)value;
							break;
						case "PedProveedorProvtipoIdentificacion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorProvtipoIdentificacion = (System.Nullable<int>)value;
							break;
						case "PedProveedorProvtipoCalle":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorProvtipoCalle = (System.Nullable<int>)value;
							break;
						case "PedProveedorRE":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedProveedorRE = (System.Nullable<System.Decimal>)value;
							break;
						case "PedProveedorStatusFacturado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorStatusFacturado = (System.Nullable<int>)value;
							break;
						case "PedProveedorFechaFactura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFechaFactura = (System.Nullable<System.DateTime>)value;
							break;
						case "PedProveedorFechaUserFactura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFechaUserFactura = (System.Nullable<System.DateTime>)value;
							break;
						case "PedProveedorFVencimiento":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFVencimiento = (System.Nullable<System.DateTime>)value;
							break;
						case "PedProveedorFpago":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorFpago = (System.Nullable<int>)value;
							break;
						case "PedProveedorPorcDcto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedProveedorPorcDcto = (System.Nullable<System.Decimal>)value;
							break;
						case "PedProveedorPortes":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedProveedorPortes = (System.Nullable<System.Decimal>)value;
							break;
						// Only a boxed bool passes here. The string "true" takes the text path
						// instead and is parsed by Convert.ToBoolean, while an int 1 matches
						// neither path and is dropped.
						case "PedProveedorPagado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedProveedorPagado = (System.Nullable<System.Boolean>)value;
							break;
						case "PedProveedorProvCondPago":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorProvCondPago = (System.Nullable<int>)value;
							break;
						case "PedProveedorEstadoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorEstadoFk = (System.Nullable<int>)value;
							break;
						case "PedProveedorFechaEntrada":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFechaEntrada = (System.Nullable<System.DateTime>)value;
							break;
						case "PedProveedorFechaEntradaReal":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedProveedorFechaEntradaReal = (System.Nullable<System.DateTime>)value;
							break;
						case "PedProveedorCodDep":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorCodDep = (System.Nullable<int>)value;
							break;
						case "PedProveedorIdDepartamento":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorIdDepartamento = (System.Nullable<int>)value;
							break;
						// Uses the typed setter rather than writing the row, so the cached
						// ErpObras reference is cleared whenever the base reports a change.
						case "PedProveedorIdObra":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorIdObra = (System.Nullable<int>)value;
							break;
						case "PedProveedorIdApartado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorIdApartado = (System.Nullable<int>)value;
							break;
						case "PedProveedorObraAlbProvisional":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorObraAlbProvisional = (System.Nullable<int>)value;
							break;
						case "PedProveedorApartadoAlbProvisional":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorApartadoAlbProvisional = (System.Nullable<int>)value;
							break;
						case "PedProveedorCltFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorCltFk = (System.Nullable<int>)value;
							break;
						case "PedProveedorTablaIva":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedProveedorTablaIva = (System.Nullable<int>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a metadata property nor a column of the row's
				// table; the message includes the offending name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Key column PedProveedor_Id; the stored procedure load uses this same string as its
		/// parameter name. The value is nullable, so an entity whose row has no key value returns
		/// null here.
		/// </summary>
		public virtual System.Nullable<int> PedProveedorId
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_Id");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_Id", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorNum
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_Num");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_Num", value);
			}
		}
		
		/// <summary>
		/// Text columns are plain String, and null stands for no value. Writing through esStrings
		/// turns an empty string into null before it reaches this setter.
		/// </summary>
		public virtual System.String PedProveedorSerie
		{
			get
			{
				return base.GetSystemString("PedProveedor_Serie");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_Serie", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> PedProveedorFCreacion
		{
			get
			{
				return base.GetSystemDateTime("PedProveedor_FCreacion");
			}
			
			set
			{
				base.SetSystemDateTime("PedProveedor_FCreacion", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> PedProveedorFecha
		{
			get
			{
				return base.GetSystemDateTime("PedProveedor_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("PedProveedor_Fecha", value);
			}
		}
		
		public virtual System.String PedProveedorCodProveedor
		{
			get
			{
				return base.GetSystemString("PedProveedor_CodProveedor");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_CodProveedor", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> PedProveedorFechaMod
		{
			get
			{
				return base.GetSystemDateTime("PedProveedor_FechaMod");
			}
			
			set
			{
				base.SetSystemDateTime("PedProveedor_FechaMod", value);
			}
		}
		
		/// <summary>
		/// The only Int16 column in the entity. Its text counterpart parses with Convert.ToInt16,
		/// so input outside -32768 to 32767 throws instead of being stored.
		/// </summary>
		public virtual System.Nullable<System.Int16> PedProveedorActivo
		{
			get
			{
				return base.GetSystemInt16("PedProveedor_Activo");
			}
			
			set
			{
				base.SetSystemInt16("PedProveedor_Activo", value);
			}
		}
		
		/// <summary>
		/// Decimal columns such as this one accept only a boxed decimal through SetProperty's typed
		/// branch. A double 12.5 is dropped, while the string "12.5" is parsed by the text setter.
		/// </summary>
		public virtual System.Nullable<System.Decimal> PedProveedorBaseImp
		{
			get
			{
				return base.GetSystemDecimal("PedProveedor_BaseImp");
			}
			
			set
			{
				base.SetSystemDecimal("PedProveedor_BaseImp", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> PedProveedorIVA
		{
			get
			{
				return base.GetSystemDecimal("PedProveedor_IVA");
			}
			
			set
			{
				base.SetSystemDecimal("PedProveedor_IVA", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> PedProveedorImporte
		{
			get
			{
				return base.GetSystemDecimal("PedProveedor_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("PedProveedor_Importe", value);
			}
		}
		
		public virtual System.String PedProveedorNumPedProveedor
		{
			get
			{
				return base.GetSystemString("PedProveedor_NumPedProveedor");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_NumPedProveedor", value);
			}
		}
		
		public virtual System.String PedProveedorEjercicio
		{
			get
			{
				return base.GetSystemString("PedProveedor_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_Ejercicio", value);
			}
		}
		
		/// <summary>
		/// A byte-array column with no esStrings counterpart. It can be set only through this
		/// property or with a byte[] passed to SetProperty.
		/// </summary>
		public virtual System.Byte[] PedProveedorRowVersion
		{
			get
			{
				return base.GetSystemByteArray("PedProveedor_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("PedProveedor_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Column names are not cased uniformly (PedProveedor_periodo here, PedProveedor_Fecha
		/// above). Each property passes its own column string verbatim to the base helper, so copy
		/// the exact spelling when a column is added or renamed.
		/// </summary>
		public virtual System.String PedProveedorPeriodo
		{
			get
			{
				return base.GetSystemString("PedProveedor_periodo");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_periodo", value);
			}
		}
		
		public virtual System.String PedProveedorUserAlta
		{
			get
			{
				return base.GetSystemString("PedProveedor_userAlta");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_userAlta", value);
			}
		}
		
		public virtual System.String PedProveedorUserMod
		{
			get
			{
				return base.GetSystemString("PedProveedor_userMod");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_userMod", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> PedProveedorProvdescuento
		{
			get
			{
				return base.GetSystemDecimal("PedProveedor_provdescuento");
			}
			
			set
			{
				base.SetSystemDecimal("PedProveedor_provdescuento", value);
			}
		}
		
		public virtual System.String PedProveedorProvnombre
		{
			get
			{
				return base.GetSystemString("PedProveedor_provnombre");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provnombre", value);
			}
		}
		
		public virtual System.String PedProveedorProvrazonSocial
		{
			get
			{
				return base.GetSystemString("PedProveedor_provrazonSocial");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provrazonSocial", value);
			}
		}
		
		/// <summary>
		/// An Int32 column, unlike the text column PedProveedor_providentificacionFiscal below.
		/// Non-numeric input written through str therefore throws FormatException here but is
		/// accepted there.
		/// </summary>
		public virtual System.Nullable<int> PedProveedorProvtipoIdentificacion
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_provtipoIdentificacion");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_provtipoIdentificacion", value);
			}
		}
		
		public virtual System.String PedProveedorProvidentificacionFiscal
		{
			get
			{
				return base.GetSystemString("PedProveedor_providentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_providentificacionFiscal", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorProvtipoCalle
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_provtipoCalle");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_provtipoCalle", value);
			}
		}
		
		public virtual System.String PedProveedorProvcalle
		{
			get
			{
				return base.GetSystemString("PedProveedor_provcalle");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provcalle", value);
			}
		}
		
		public virtual System.String PedProveedorProvlocalidad
		{
			get
			{
				return base.GetSystemString("PedProveedor_provlocalidad");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provlocalidad", value);
			}
		}
		
		public virtual System.String PedProveedorProvprovincia
		{
			get
			{
				return base.GetSystemString("PedProveedor_provprovincia");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provprovincia", value);
			}
		}
		
		public virtual System.String PedProveedorProvpais
		{
			get
			{
				return base.GetSystemString("PedProveedor_provpais");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provpais", value);
			}
		}
		
		public virtual System.String PedProveedorProvoLocalidad
		{
			get
			{
				return base.GetSystemString("PedProveedor_provoLocalidad");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provoLocalidad", value);
			}
		}
		
		public virtual System.String PedProveedorProvcodPostal
		{
			get
			{
				return base.GetSystemString("PedProveedor_provcodPostal");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provcodPostal", value);
			}
		}
		
		public virtual System.String PedProveedorProvemail
		{
			get
			{
				return base.GetSystemString("PedProveedor_provemail");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provemail", value);
			}
		}
		
		public virtual System.String PedProveedorProvtelefono1
		{
			get
			{
				return base.GetSystemString("PedProveedor_provtelefono1");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provtelefono1", value);
			}
		}
		
		public virtual System.String PedProveedorProvbanco
		{
			get
			{
				return base.GetSystemString("PedProveedor_provbanco");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_provbanco", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> PedProveedorRE
		{
			get
			{
				return base.GetSystemDecimal("PedProveedor_RE");
			}
			
			set
			{
				base.SetSystemDecimal("PedProveedor_RE", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorStatusFacturado
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_statusFacturado");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_statusFacturado", value);
			}
		}
		
		public virtual System.String PedProveedorFactProveedor
		{
			get
			{
				return base.GetSystemString("PedProveedor_FactProveedor");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_FactProveedor", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> PedProveedorFechaFactura
		{
			get
			{
				return base.GetSystemDateTime("PedProveedor_FechaFactura");
			}
			
			set
			{
				base.SetSystemDateTime("PedProveedor_FechaFactura", value);
			}
		}
		
		public virtual System.String PedProveedorUserFactura
		{
			get
			{
				return base.GetSystemString("PedProveedor_UserFactura");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_UserFactura", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> PedProveedorFechaUserFactura
		{
			get
			{
				return base.GetSystemDateTime("PedProveedor_FechaUserFactura");
			}
			
			set
			{
				base.SetSystemDateTime("PedProveedor_FechaUserFactura", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> PedProveedorFVencimiento
		{
			get
			{
				return base.GetSystemDateTime("PedProveedor_FVencimiento");
			}
			
			set
			{
				base.SetSystemDateTime("PedProveedor_FVencimiento", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorFpago
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_Fpago");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_Fpago", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> PedProveedorPorcDcto
		{
			get
			{
				return base.GetSystemDecimal("PedProveedor_porcDcto");
			}
			
			set
			{
				base.SetSystemDecimal("PedProveedor_porcDcto", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> PedProveedorPortes
		{
			get
			{
				return base.GetSystemDecimal("PedProveedor_portes");
			}
			
			set
			{
				base.SetSystemDecimal("PedProveedor_portes", value);
			}
		}
		
		/// <summary>
		/// A nullable Boolean, so the column has three readable states: true, false and null for no
		/// value.
		/// </summary>
		public virtual System.Nullable<System.Boolean> PedProveedorPagado
		{
			get
			{
				return base.GetSystemBoolean("PedProveedor_pagado");
			}
			
			set
			{
				base.SetSystemBoolean("PedProveedor_pagado", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorProvCondPago
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_provCondPago");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_provCondPago", value);
			}
		}
		
		public virtual System.String PedProveedorNotaInterna
		{
			get
			{
				return base.GetSystemString("PedProveedor_NotaInterna");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_NotaInterna", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorEstadoFk
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_estado_fk");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_estado_fk", value);
			}
		}
		
		public virtual System.String PedProveedorEstadoDesc
		{
			get
			{
				return base.GetSystemString("PedProveedor_estado_desc");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_estado_desc", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> PedProveedorFechaEntrada
		{
			get
			{
				return base.GetSystemDateTime("PedProveedor_fecha_entrada");
			}
			
			set
			{
				base.SetSystemDateTime("PedProveedor_fecha_entrada", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> PedProveedorFechaEntradaReal
		{
			get
			{
				return base.GetSystemDateTime("PedProveedor_fecha_entrada_real");
			}
			
			set
			{
				base.SetSystemDateTime("PedProveedor_fecha_entrada_real", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorCodDep
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_CodDep");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_CodDep", value);
			}
		}
		
		public virtual System.String PedProveedorNombreDep
		{
			get
			{
				return base.GetSystemString("PedProveedor_NombreDep");
			}
			
			set
			{
				base.SetSystemString("PedProveedor_NombreDep", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorIdDepartamento
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_id_departamento", value);
			}
		}
		
		/// <summary>
		/// Key that links the row to an ErpObras record held in _UpToErpObrasByPedProveedorIdObra.
		/// It is the only setter in this class that reacts to the base call's result.
		/// </summary>
		public virtual System.Nullable<int> PedProveedorIdObra
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_id_obra");
			}
			
			set
			{
				// SetSystemInt32 returns a bool; when it returns true, the cached ErpObras is set
				// to null so the related object can be looked up again for the new key. The other
				// setters ignore this return value.
				if(base.SetSystemInt32("PedProveedor_id_obra", value))
					this._UpToErpObrasByPedProveedorIdObra = null;
			}
		}
		
		public virtual System.Nullable<int> PedProveedorIdApartado
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_id_apartado");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_id_apartado", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorObraAlbProvisional
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_Obra_Alb_Provisional");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_Obra_Alb_Provisional", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorApartadoAlbProvisional
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_Apartado_Alb_Provisional");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_Apartado_Alb_Provisional", value);
			}
		}
		
		public virtual System.Nullable<int> PedProveedorCltFk
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_clt_fk");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_clt_fk", value);
			}
		}
		
		/// <summary>
		/// The only column without the PedProveedor_ prefix. Its property name also breaks the
		/// PedProveedor pattern, so searches for that prefix miss it.
		/// </summary>
		public virtual System.String PedidoprovMarcaFk
		{
			get
			{
				return base.GetSystemString("pedidoprov_marca_fk");
			}
			
			set
			{
				base.SetSystemString("pedidoprov_marca_fk", value);
			}
		}
		
		/// <summary>
		/// Last typed property. Every property here except PedProveedorRowVersion has a matching
		/// text property in esStrings and a case in SetProperty's string switch.
		/// </summary>
		public virtual System.Nullable<int> PedProveedorTablaIva
		{
			get
			{
				return base.GetSystemInt32("PedProveedor_tabla_iva");
			}
			
			set
			{
				base.SetSystemInt32("PedProveedor_tabla_iva", value);
			}
		}
	
		/// <summary>
		/// Hidden from designer property grids; it exposes the same data as the typed properties,
		/// only as text.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpPedidoProveedor.esStrings str
		{
			get
			{
				// Created on first access and reused afterwards. The wrapper holds only a
				// reference to this entity, so its values always reflect the current row rather
				// than a snapshot.
				if (esstrings == null)
				{
					esstrings = new esErpPedidoProveedor.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		

		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: loaded tables are passed to OnQueryLoaded, and the
		/// query runs on this entity's connection. The one-row check applies only to queries
		/// prepared here.
		/// </summary>
		protected void InitQuery(esErpPedidoProveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Takes the connection through the IEntity interface so the query uses the same
			// connection as the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode lets the debugger step over this callback rather than stop inside
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks the count afterwards. When the check fails, the entity
			// already holds the loaded rows as the exception propagates.
			bool val = this.PopulateEntity(table);

			// The entity represents a single record, so a filter that matches two or more rows,
			// such as one on a non-unique column, ends here with an exception. Zero rows passes
			// the check, and the PopulateEntity result is returned.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPedidoProveedor can only hold one record of data");
			}
			return val;
		}
		#endregion
		
		/// <summary>
		/// Text view of every column except the row version. Getters map null to an empty string;
		/// setters map null or empty text to null and parse any other text with the Convert method
		/// for the column's type.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity. All getters and setters read and write the
			/// entity's typed properties, so the text view and the typed view always agree.
			/// </summary>
			public esStrings(esErpPedidoProveedor entity)
			{
				this.entity = entity;
			}
			
			public System.String PedProveedorId
			{
				get
				{	
					// Reads the typed value; integers format as plain digits, so 42 becomes "42"
					// and a null value becomes "".
					System.Nullable<int> data = entity.PedProveedorId;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					// Null and "" both clear the value, so an empty string never becomes 0. Any
					// other text must parse, or Convert.ToInt32 throws FormatException ("12a") or
					// OverflowException ("3000000000").
					if(value == null || value.Length == 0)
						entity.PedProveedorId = null;
					else
					{
						entity.PedProveedorId = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorNum
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorNum;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorNum = null;
					else
					{
						entity.PedProveedorNum = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorSerie
			{
				get
				{
					// The getter cannot tell an empty value from a missing one, since both null
					// and "" read back as "".
					System.String data = entity.PedProveedorSerie;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					// For text columns an empty string is stored as null, so the row never holds
					// "". Writing "" and then reading gives "" again, but the database column
					// receives null.
					if(value == null || value.Length == 0)
						entity.PedProveedorSerie = null;
					else
					{
						// Convert.ToString on a string returns that same string; at this point the
						// value is known to be non-empty.
						entity.PedProveedorSerie = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorFCreacion
			{
				get
				{	
					// Dates and decimals are formatted with the current culture. The same instant
					// or amount can therefore produce different text on machines with different
					// regional settings.
					System.Nullable<System.DateTime> data = entity.PedProveedorFCreacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFCreacion = null;
					else
					{
						// Convert.ToDateTime also parses with the current culture, so text
						// produced by the getter round-trips only within the same culture. Text it
						// cannot parse throws FormatException before the entity is changed.
						entity.PedProveedorFCreacion = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String PedProveedorFecha
			{
				get
				{	
					System.Nullable<System.DateTime> data = entity.PedProveedorFecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFecha = null;
					else
					{
						entity.PedProveedorFecha = Convert.ToDateTime(value);
					}
				}
			}
			
			/// <summary>
			/// Text column, so a value like "007" keeps its leading zeros; no numeric conversion
			/// happens on this path.
			/// </summary>
			public System.String PedProveedorCodProveedor
			{
				get
				{
					System.String data = entity.PedProveedorCodProveedor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorCodProveedor = null;
					else
					{
						entity.PedProveedorCodProveedor = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorFechaMod
			{
				get
				{	
					System.Nullable<System.DateTime> data = entity.PedProveedorFechaMod;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFechaMod = null;
					else
					{
						entity.PedProveedorFechaMod = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String PedProveedorActivo
			{
				get
				{	
					// Formats the Int16 value as digits, for example 1 as "1".
					System.Nullable<short> data = entity.PedProveedorActivo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorActivo = null;
					else
					{
						// Convert.ToInt16 throws OverflowException outside -32768 to 32767; for
						// example, "40000" fails here even though it would fit in the Int32
						// columns.
						entity.PedProveedorActivo = Convert.ToInt16(value);
					}
				}
			}
			
			public System.String PedProveedorBaseImp
			{
				get
				{	
					System.Nullable<decimal> data = entity.PedProveedorBaseImp;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorBaseImp = null;
					else
					{
						// Decimal text is parsed under the current culture. Under a culture that
						// uses a comma as the decimal separator, "12,5" yields 12.5 and "12.5" is
						// read differently.
						entity.PedProveedorBaseImp = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String PedProveedorIVA
			{
				get
				{	
					System.Nullable<decimal> data = entity.PedProveedorIVA;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorIVA = null;
					else
					{
						entity.PedProveedorIVA = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String PedProveedorImporte
			{
				get
				{	
					System.Nullable<decimal> data = entity.PedProveedorImporte;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorImporte = null;
					else
					{
						entity.PedProveedorImporte = Convert.ToDecimal(value);
					}
				}
			}
			
			/// <summary>
			/// A text column distinct from the integer PedProveedorNum. "A-15" is accepted here but
			/// would throw FormatException if written to PedProveedorNum.
			/// </summary>
			public System.String PedProveedorNumPedProveedor
			{
				get
				{
					System.String data = entity.PedProveedorNumPedProveedor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorNumPedProveedor = null;
					else
					{
						entity.PedProveedorNumPedProveedor = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorEjercicio
			{
				get
				{
					System.String data = entity.PedProveedorEjercicio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorEjercicio = null;
					else
					{
						entity.PedProveedorEjercicio = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorPeriodo
			{
				get
				{
					System.String data = entity.PedProveedorPeriodo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorPeriodo = null;
					else
					{
						entity.PedProveedorPeriodo = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorUserAlta
			{
				get
				{
					System.String data = entity.PedProveedorUserAlta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorUserAlta = null;
					else
					{
						entity.PedProveedorUserAlta = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorUserMod
			{
				get
				{
					System.String data = entity.PedProveedorUserMod;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorUserMod = null;
					else
					{
						entity.PedProveedorUserMod = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvdescuento
			{
				get
				{	
					System.Nullable<decimal> data = entity.PedProveedorProvdescuento;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvdescuento = null;
					else
					{
						entity.PedProveedorProvdescuento = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String PedProveedorProvnombre
			{
				get
				{
					System.String data = entity.PedProveedorProvnombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvnombre = null;
					else
					{
						entity.PedProveedorProvnombre = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvrazonSocial
			{
				get
				{
					System.String data = entity.PedProveedorProvrazonSocial;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvrazonSocial = null;
					else
					{
						entity.PedProveedorProvrazonSocial = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvtipoIdentificacion
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorProvtipoIdentificacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvtipoIdentificacion = null;
					else
					{
						entity.PedProveedorProvtipoIdentificacion = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorProvidentificacionFiscal
			{
				get
				{
					System.String data = entity.PedProveedorProvidentificacionFiscal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvidentificacionFiscal = null;
					else
					{
						entity.PedProveedorProvidentificacionFiscal = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvtipoCalle
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorProvtipoCalle;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvtipoCalle = null;
					else
					{
						entity.PedProveedorProvtipoCalle = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorProvcalle
			{
				get
				{
					System.String data = entity.PedProveedorProvcalle;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvcalle = null;
					else
					{
						entity.PedProveedorProvcalle = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvlocalidad
			{
				get
				{
					System.String data = entity.PedProveedorProvlocalidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvlocalidad = null;
					else
					{
						entity.PedProveedorProvlocalidad = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvprovincia
			{
				get
				{
					System.String data = entity.PedProveedorProvprovincia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvprovincia = null;
					else
					{
						entity.PedProveedorProvprovincia = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvpais
			{
				get
				{
					System.String data = entity.PedProveedorProvpais;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvpais = null;
					else
					{
						entity.PedProveedorProvpais = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvoLocalidad
			{
				get
				{
					System.String data = entity.PedProveedorProvoLocalidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvoLocalidad = null;
					else
					{
						entity.PedProveedorProvoLocalidad = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvcodPostal
			{
				get
				{
					System.String data = entity.PedProveedorProvcodPostal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvcodPostal = null;
					else
					{
						entity.PedProveedorProvcodPostal = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvemail
			{
				get
				{
					System.String data = entity.PedProveedorProvemail;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvemail = null;
					else
					{
						entity.PedProveedorProvemail = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvtelefono1
			{
				get
				{
					System.String data = entity.PedProveedorProvtelefono1;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvtelefono1 = null;
					else
					{
						entity.PedProveedorProvtelefono1 = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorProvbanco
			{
				get
				{
					System.String data = entity.PedProveedorProvbanco;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvbanco = null;
					else
					{
						entity.PedProveedorProvbanco = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorRE
			{
				get
				{	
					System.Nullable<decimal> data = entity.PedProveedorRE;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorRE = null;
					else
					{
						entity.PedProveedorRE = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String PedProveedorStatusFacturado
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorStatusFacturado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorStatusFacturado = null;
					else
					{
						entity.PedProveedorStatusFacturado = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorFactProveedor
			{
				get
				{
					System.String data = entity.PedProveedorFactProveedor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFactProveedor = null;
					else
					{
						entity.PedProveedorFactProveedor = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorFechaFactura
			{
				get
				{	
					System.Nullable<System.DateTime> data = entity.PedProveedorFechaFactura;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFechaFactura = null;
					else
					{
						entity.PedProveedorFechaFactura = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String PedProveedorUserFactura
			{
				get
				{
					System.String data = entity.PedProveedorUserFactura;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorUserFactura = null;
					else
					{
						entity.PedProveedorUserFactura = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorFechaUserFactura
			{
				get
				{	
					System.Nullable<System.DateTime> data = entity.PedProveedorFechaUserFactura;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFechaUserFactura = null;
					else
					{
						entity.PedProveedorFechaUserFactura = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String PedProveedorFVencimiento
			{
				get
				{	
					System.Nullable<System.DateTime> data = entity.PedProveedorFVencimiento;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFVencimiento = null;
					else
					{
						entity.PedProveedorFVencimiento = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String PedProveedorFpago
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorFpago;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFpago = null;
					else
					{
						entity.PedProveedorFpago = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorPorcDcto
			{
				get
				{	
					System.Nullable<decimal> data = entity.PedProveedorPorcDcto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorPorcDcto = null;
					else
					{
						entity.PedProveedorPorcDcto = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String PedProveedorPortes
			{
				get
				{	
					System.Nullable<decimal> data = entity.PedProveedorPortes;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorPortes = null;
					else
					{
						entity.PedProveedorPortes = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String PedProveedorPagado
			{
				get
				{	
					// bool.ToString yields "True" or "False"; null yields "".
					System.Nullable<bool> data = entity.PedProveedorPagado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorPagado = null;
					else
					{
						// Convert.ToBoolean accepts "true" or "false" in any case, with
						// surrounding whitespace ignored. Text such as "1" or "yes" throws
						// FormatException.
						entity.PedProveedorPagado = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String PedProveedorProvCondPago
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorProvCondPago;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorProvCondPago = null;
					else
					{
						entity.PedProveedorProvCondPago = Convert.ToInt32(value);
					}
				}
			}
			
			/// <summary>
			/// Only the exact empty string becomes null. Whitespace such as " " has a length of 1
			/// and is stored as given.
			/// </summary>
			public System.String PedProveedorNotaInterna
			{
				get
				{
					System.String data = entity.PedProveedorNotaInterna;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorNotaInterna = null;
					else
					{
						entity.PedProveedorNotaInterna = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorEstadoFk
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorEstadoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorEstadoFk = null;
					else
					{
						entity.PedProveedorEstadoFk = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorEstadoDesc
			{
				get
				{
					System.String data = entity.PedProveedorEstadoDesc;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorEstadoDesc = null;
					else
					{
						entity.PedProveedorEstadoDesc = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorFechaEntrada
			{
				get
				{	
					System.Nullable<System.DateTime> data = entity.PedProveedorFechaEntrada;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFechaEntrada = null;
					else
					{
						entity.PedProveedorFechaEntrada = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String PedProveedorFechaEntradaReal
			{
				get
				{	
					System.Nullable<System.DateTime> data = entity.PedProveedorFechaEntradaReal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorFechaEntradaReal = null;
					else
					{
						entity.PedProveedorFechaEntradaReal = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String PedProveedorCodDep
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorCodDep;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorCodDep = null;
					else
					{
						entity.PedProveedorCodDep = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorNombreDep
			{
				get
				{
					System.String data = entity.PedProveedorNombreDep;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorNombreDep = null;
					else
					{
						entity.PedProveedorNombreDep = Convert.ToString(value);
					}
				}
			}
			
			public System.String PedProveedorIdDepartamento
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorIdDepartamento;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorIdDepartamento = null;
					else
					{
						entity.PedProveedorIdDepartamento = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorIdObra
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorIdObra;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					// Writes through the typed PedProveedorIdObra setter, so a change made as text
					// also clears the cached ErpObras; an empty string clears both the key and, if
					// the base reports a change, the cache.
					if(value == null || value.Length == 0)
						entity.PedProveedorIdObra = null;
					else
					{
						entity.PedProveedorIdObra = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorIdApartado
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorIdApartado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorIdApartado = null;
					else
					{
						entity.PedProveedorIdApartado = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorObraAlbProvisional
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorObraAlbProvisional;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorObraAlbProvisional = null;
					else
					{
						entity.PedProveedorObraAlbProvisional = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorApartadoAlbProvisional
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorApartadoAlbProvisional;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorApartadoAlbProvisional = null;
					else
					{
						entity.PedProveedorApartadoAlbProvisional = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String PedProveedorCltFk
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorCltFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorCltFk = null;
					else
					{
						entity.PedProveedorCltFk = Convert.ToInt32(value);
					}
				}
			}
			
			/// <summary>
			/// A string-typed column ending in _fk; "" clears it to null rather than storing an
			/// empty key.
			/// </summary>
			public System.String PedidoprovMarcaFk
			{
				get
				{
					System.String data = entity.PedidoprovMarcaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedidoprovMarcaFk = null;
					else
					{
						entity.PedidoprovMarcaFk = Convert.ToString(value);
					}
				}
			}
			
			/// <summary>
			/// Last text mapping. Adding a column means adding a typed property, a case in each
			/// SetProperty switch where its type applies, and a matching member here.
			/// </summary>
			public System.String PedProveedorTablaIva
			{
				get
				{	
					System.Nullable<int> data = entity.PedProveedorTablaIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{	
					if(value == null || value.Length == 0)
						entity.PedProveedorTablaIva = null;
					else
					{
						entity.PedProveedorTablaIva = Convert.ToInt32(value);
					}
				}
			}
			
			
			/// <summary>
			/// Set only in the constructor; every member of this class dereferences it without a
			/// null check.
			/// </summary>
			private esErpPedidoProveedor entity;
		}
	}
}
