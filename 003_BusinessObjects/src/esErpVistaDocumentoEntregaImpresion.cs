/*
 * Wraps one data row held by the EntitySpaces esEntity base as strongly typed nullable properties,
 * each reading or writing a named column through the base's typed Get and Set helpers. A subclass
 * builds queries through GetDynamicQuery, and InitQuery wires each query so its loaded table comes
 * back through OnQueryLoaded, which fills the entity and rejects results of more than one row. The
 * nested esStrings class, reached lazily through str, shows every property except the byte-array
 * one as text: empty text becomes null, and other text goes through the matching .NET Parse
 * method. SetProperty and SetProperties assign values by name. Null and string values go through
 * esStrings, other values go to the typed properties when their runtime type matches exactly, and
 * names without metadata go straight to the row's columns or raise an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a concrete subclass has to supply the query object. It is marked Serializable,
	/// and the cached esStrings helper is left out of serialization through the NonSerialized
	/// esstrings field below, so serializing an entity carries only the base's state.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaDocumentoEntregaImpresion : esEntity
	{
		/// <summary>
		/// Starts the entity without a row. Reads before any data is loaded depend on the base, and
		/// SetProperty creates a row on first use by calling AddNew.
		/// </summary>
		public esErpVistaDocumentoEntregaImpresion()
		{
		}

		/// <summary>
		/// Binds the entity to an existing DataRow through the base constructor, so every property
		/// getter below reads from that row's columns.
		/// </summary>
		public esErpVistaDocumentoEntregaImpresion(DataRow row)
			: base(row)
		{
		}

		#region Query Logic

		/// <summary>
		/// Supplies no query and returns null. A subclass that needs to load data overrides this
		/// and is expected to pass its new query through InitQuery before running it.
		/// </summary>
		protected virtual esErpVistaDocumentoEntregaImpresionQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Prepares a query that loads into this entity. It has to run before the query executes,
		/// because it installs the callback that receives the results and the connection they are
		/// read over.
		/// </summary>
		protected void InitQuery(esErpVistaDocumentoEntregaImpresionQuery query)
		{
			// Sends the loaded DataTable back to OnQueryLoaded on this instance, which fills the
			// entity and enforces the one-row limit. Without this line the query's results never
			// reach the entity.
			query.OnLoadDelegate = OnQueryLoaded;
			// Copies the entity's connection setting onto the query so both use the same data
			// source. The explicit IEntity cast is needed to reach the interface's Connection
			// member.
			query.es.Connection = ((IEntity)this).Connection;
		}

		#endregion

		
		#region QueryLogic
	    	
		/// <summary>
		/// The attribute makes the debugger step over this method. It receives the query's result
		/// table and returns whatever PopulateEntity reports, after the row-count check has passed.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populating happens before the row count is checked. With two or more rows, the
			// entity already holds all of them when the exception below is thrown.
			bool retVal = base.PopulateEntity(table);
			// An empty table and a one-row table both pass this check. A table of 2 rows gives
			// RowCount 2 and fails it.
			if (base.RowCount > 1)
			{
				throw new Exception("esErpVistaDocumentoEntregaImpresion can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion

		#region esErpVistaDocumentoEntregaImpresion Properties
		

		#region Id
		
		/// <summary>
		/// Every property below is virtual and maps to the quoted column name, not to the property
		/// name. Renaming a column in the data source therefore means changing both strings of its
		/// get/set pair, and the matching cases in SetProperty only if the property name also
		/// changes.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id 
		{
			get
			{
				// The Int32 helper pairs with the Int32 parse in esStrings.Id and the System.Int32
				// check in SetProperty. Changing the column's type means changing all three places
				// together.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				// Null is a legal value here. esStrings.Id stores null this way when given empty
				// text, and SetProperty does the same for a null value.
				base.SetSystemInt32("id", value);
			}
		}
		
		#endregion
		
		#region Numero
		
		/// <summary>
		/// Same Int32 pattern as Id. Through esStrings.Numero the text "0042" parses to 42 and
		/// reads back as "42", so leading zeros are not kept.
		/// </summary>
		virtual public System.Nullable<System.Int32> Numero 
		{
			get
			{
				return base.GetSystemInt32("numero");
			}
			
			set
			{
				base.SetSystemInt32("numero", value);
			}
		}
		
		#endregion
		
		#region Fecha
		
		/// <summary>
		/// A DateTime column. SetProperty accepts only a boxed DateTime or a string for it, so a
		/// DateTimeOffset passed under this name is skipped without error.
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha 
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		#endregion
		
		#region Coddep
		
		/// <summary>
		/// An Int32 column, set by text through Int32.Parse or by value only when the value is a
		/// boxed Int32.
		/// </summary>
		virtual public System.Nullable<System.Int32> Coddep 
		{
			get
			{
				return base.GetSystemInt32("coddep");
			}
			
			set
			{
				base.SetSystemInt32("coddep", value);
			}
		}
		
		#endregion
		
		#region Nomdep
		
		/// <summary>
		/// A string column whose getter can return null. The esStrings wrapper shows null as empty
		/// text, and SetProperty sends only string or null values here, since the typed switch has
		/// no case for it.
		/// </summary>
		virtual public System.String Nomdep 
		{
			get
			{
				return base.GetSystemString("nomdep");
			}
			
			set
			{
				base.SetSystemString("nomdep", value);
			}
		}
		
		#endregion
		
		#region Observacion
		
		/// <summary>
		/// A string column following the Nomdep pattern. Setting empty text through esStrings
		/// stores null rather than an empty string.
		/// </summary>
		virtual public System.String Observacion 
		{
			get
			{
				return base.GetSystemString("observacion");
			}
			
			set
			{
				base.SetSystemString("observacion", value);
			}
		}
		
		#endregion
		
		#region Idped
		
		/// <summary>
		/// An Int32 column following the Id pattern.
		/// </summary>
		virtual public System.Nullable<System.Int32> Idped 
		{
			get
			{
				return base.GetSystemInt32("idped");
			}
			
			set
			{
				base.SetSystemInt32("idped", value);
			}
		}
		
		#endregion
		
		#region Docped
		
		/// <summary>
		/// The column name here is written with a leading capital letter, unlike most names in this
		/// class. Keep the quoted string exactly as given when editing the pair.
		/// </summary>
		virtual public System.String Docped 
		{
			get
			{
				return base.GetSystemString("Docped");
			}
			
			set
			{
				base.SetSystemString("Docped", value);
			}
		}
		
		#endregion
		
		#region Razon
		
		virtual public System.String Razon 
		{
			get
			{
				return base.GetSystemString("razon");
			}
			
			set
			{
				base.SetSystemString("razon", value);
			}
		}
		
		#endregion
		
		#region Idalb
		
		/// <summary>
		/// An Int32 column following the Id pattern. Its esStrings and SetProperty entries use the
		/// same Int32 handling.
		/// </summary>
		virtual public System.Nullable<System.Int32> Idalb 
		{
			get
			{
				return base.GetSystemInt32("idalb");
			}
			
			set
			{
				base.SetSystemInt32("idalb", value);
			}
		}
		
		#endregion
		
		#region Docalb
		
		/// <summary>
		/// Another column whose quoted name starts with a capital letter. Keep both strings in the
		/// pair identical.
		/// </summary>
		virtual public System.String Docalb 
		{
			get
			{
				return base.GetSystemString("Docalb");
			}
			
			set
			{
				base.SetSystemString("Docalb", value);
			}
		}
		
		#endregion
		
		#region IdFac
		
		/// <summary>
		/// The property name and the column name differ: IdFac reads and writes the column id_fac.
		/// Searching for either name will not find the other.
		/// </summary>
		virtual public System.Nullable<System.Int32> IdFac 
		{
			get
			{
				return base.GetSystemInt32("id_fac");
			}
			
			set
			{
				base.SetSystemInt32("id_fac", value);
			}
		}
		
		#endregion
		
		#region DocFac
		
		/// <summary>
		/// DocFac maps to the column doc_fac, with an underscore the property name lacks.
		/// </summary>
		virtual public System.String DocFac 
		{
			get
			{
				return base.GetSystemString("doc_fac");
			}
			
			set
			{
				base.SetSystemString("doc_fac", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteId
		
		/// <summary>
		/// From here on, the columns prefixed pedidoCliente_ sit in the same flat row as the fields
		/// above. The entity holds no separate related object for them, so each value comes from
		/// this one row.
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteId 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_Id");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_Id", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteNum
		
		virtual public System.Nullable<System.Int32> PedidoClienteNum 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_Num");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_Num", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteFecha
		
		/// <summary>
		/// A DateTime column. Its text form uses DateTime.Parse and DateTime.ToString with the
		/// current culture, like Fecha.
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFecha 
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("pedidoCliente_Fecha", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteSerie
		
		virtual public System.String PedidoClienteSerie 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Serie");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_Serie", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteFCreacion
		
		/// <summary>
		/// A DateTime column following the PedidoClienteFecha pattern.
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFCreacion 
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_FCreacion");
			}
			
			set
			{
				base.SetSystemDateTime("pedidoCliente_FCreacion", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteFMod
		
		virtual public System.Nullable<System.DateTime> PedidoClienteFMod 
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_FMod");
			}
			
			set
			{
				base.SetSystemDateTime("pedidoCliente_FMod", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteActivo
		
		/// <summary>
		/// The only Int16 column. Text goes through Int16.Parse, so "40000" throws
		/// OverflowException. SetProperty accepts only a boxed Int16, so an int 1 is skipped and
		/// the caller must pass (short)1.
		/// </summary>
		virtual public System.Nullable<System.Int16> PedidoClienteActivo 
		{
			get
			{
				return base.GetSystemInt16("pedidoCliente_Activo");
			}
			
			set
			{
				base.SetSystemInt16("pedidoCliente_Activo", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteBaseImp
		
		/// <summary>
		/// A decimal column. SetProperty takes only a boxed decimal for it, so a double such as
		/// 10.5 is skipped while 10.5m is stored.
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoClienteBaseImp 
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_BaseImp");
			}
			
			set
			{
				base.SetSystemDecimal("pedidoCliente_BaseImp", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteIVA
		
		virtual public System.Nullable<System.Decimal> PedidoClienteIVA 
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_IVA");
			}
			
			set
			{
				base.SetSystemDecimal("pedidoCliente_IVA", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteImporte
		
		/// <summary>
		/// A decimal column following the BaseImp pattern.
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoClienteImporte 
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("pedidoCliente_Importe", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteEjercicio
		
		virtual public System.String PedidoClienteEjercicio 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_Ejercicio", value);
			}
		}
		
		#endregion
		
		#region PedidoClientePeriodo
		
		virtual public System.String PedidoClientePeriodo 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Periodo");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_Periodo", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteRowVersion
		
		/// <summary>
		/// A byte array column with no esStrings counterpart. It can be set only through this
		/// property or through SetProperty with a byte[] value; a string given under this name
		/// matches no text case and is ignored.
		/// </summary>
		virtual public System.Byte[] PedidoClienteRowVersion 
		{
			get
			{
				return base.GetSystemByteArray("pedidoCliente_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("pedidoCliente_RowVersion", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCodCliente
		
		virtual public System.String PedidoClienteCodCliente 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_CodCliente");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_CodCliente", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCligrupoFk
		
		/// <summary>
		/// A text column even though its name ends in Fk. Most other Fk columns here are Int32, so
		/// the typed branch of SetProperty has no case for it.
		/// </summary>
		virtual public System.String PedidoClienteCligrupoFk 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cligrupo_fk");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_cligrupo_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClinombre
		
		virtual public System.String PedidoClienteClinombre 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clinombre");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clinombre", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClirazonSocial
		
		virtual public System.String PedidoClienteClirazonSocial 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clirazonSocial", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClitipoIdentificacionFk
		
		/// <summary>
		/// An Int32 column. Text goes through Int32.Parse, and SetProperty needs a boxed Int32.
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteClitipoIdentificacionFk 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_clitipoIdentificacion_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCliidentificacionFiscal
		
		virtual public System.String PedidoClienteCliidentificacionFiscal 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliidentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_cliidentificacionFiscal", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClitipoCalleEnv
		
		virtual public System.Nullable<System.Int32> PedidoClienteClitipoCalleEnv 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_clitipoCalleEnv", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClicalleEnv
		
		virtual public System.String PedidoClienteClicalleEnv 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicalleEnv");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clicalleEnv", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClilocalidadEnv
		
		virtual public System.String PedidoClienteClilocalidadEnv 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clilocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clilocalidadEnv", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCliprovEnvio
		
		virtual public System.String PedidoClienteCliprovEnvio 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliprovEnvio");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_cliprovEnvio", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClipaisEnvio
		
		virtual public System.Nullable<System.Int32> PedidoClienteClipaisEnvio 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clipaisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_clipaisEnvio", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClicalleFact
		
		virtual public System.String PedidoClienteClicalleFact 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicalleFact");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clicalleFact", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClilocalidadFact
		
		virtual public System.String PedidoClienteClilocalidadFact 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clilocalidadFact");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clilocalidadFact", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCliprovinciaFact
		
		virtual public System.String PedidoClienteCliprovinciaFact 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliprovinciaFact");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_cliprovinciaFact", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClipaisFact
		
		virtual public System.Nullable<System.Int32> PedidoClienteClipaisFact 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clipaisFact");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_clipaisFact", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClicodPostalEnvio
		
		virtual public System.String PedidoClienteClicodPostalEnvio 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicodPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clicodPostalEnvio", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClicodPostalFact
		
		virtual public System.String PedidoClienteClicodPostalFact 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicodPostalFact");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clicodPostalFact", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClitelefono
		
		virtual public System.String PedidoClienteClitelefono 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clitelefono");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clitelefono", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClitipoCalleFact
		
		virtual public System.Nullable<System.Int32> PedidoClienteClitipoCalleFact 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_clitipoCalleFact", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClioLocalidadEnv
		
		/// <summary>
		/// A string column following the Nomdep pattern, with the column name spelled exactly as
		/// quoted.
		/// </summary>
		virtual public System.String PedidoClienteClioLocalidadEnv 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clioLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clioLocalidadEnv", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClioLocalidadFact
		
		virtual public System.String PedidoClienteClioLocalidadFact 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clioLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clioLocalidadFact", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCligrupoIva
		
		virtual public System.String PedidoClienteCligrupoIva 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cligrupoIva");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_cligrupoIva", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClicondicionPagoFk
		
		virtual public System.Nullable<System.Int32> PedidoClienteClicondicionPagoFk 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clicondicionPago_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_clicondicionPago_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClibancoCodigo
		
		virtual public System.String PedidoClienteClibancoCodigo 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoCodigo");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clibancoCodigo", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClibancoOficina
		
		virtual public System.String PedidoClienteClibancoOficina 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoOficina");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clibancoOficina", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClibancoDC
		
		virtual public System.String PedidoClienteClibancoDC 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoDC");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clibancoDC", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteClibancoCuenta
		
		virtual public System.String PedidoClienteClibancoCuenta 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoCuenta");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_clibancoCuenta", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteUserAlta
		
		virtual public System.String PedidoClienteUserAlta 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_userAlta");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_userAlta", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteUserMod
		
		virtual public System.String PedidoClienteUserMod 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_userMod");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_userMod", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteObservacion
		
		virtual public System.String PedidoClienteObservacion 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_observacion");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_observacion", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteNotaInterna
		
		virtual public System.String PedidoClienteNotaInterna 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_notaInterna");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_notaInterna", value);
			}
		}
		
		#endregion
		
		#region PedidoClientePresupuestoFk
		
		virtual public System.Nullable<System.Int32> PedidoClientePresupuestoFk 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_presupuesto_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_presupuesto_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCliaplicaRE
		
		/// <summary>
		/// A Boolean column. Its text form takes "True" or "false" in any letter case, while "1" or
		/// "yes" throws FormatException in Boolean.Parse.
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoClienteCliaplicaRE 
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_cliaplicaRE");
			}
			
			set
			{
				base.SetSystemBoolean("pedidoCliente_cliaplicaRE", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteEstadoFk
		
		virtual public System.Nullable<System.Int32> PedidoClienteEstadoFk 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_estado_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_estado_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteEstadoDesc
		
		virtual public System.String PedidoClienteEstadoDesc 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_estado_desc");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_estado_desc", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteAlbaranSinValorar
		
		/// <summary>
		/// A Boolean column following the CliaplicaRE pattern. SetProperty needs a boxed bool, so
		/// an int 0 or 1 is skipped.
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoClienteAlbaranSinValorar 
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_albaranSinValorar");
			}
			
			set
			{
				base.SetSystemBoolean("pedidoCliente_albaranSinValorar", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteEnvioPorAgencia
		
		virtual public System.Nullable<System.Boolean> PedidoClienteEnvioPorAgencia 
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_envioPorAgencia");
			}
			
			set
			{
				base.SetSystemBoolean("pedidoCliente_envioPorAgencia", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteOperadorFk
		
		virtual public System.Nullable<System.Int32> PedidoClienteOperadorFk 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_operador_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_operador_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteOperadorNombre
		
		virtual public System.String PedidoClienteOperadorNombre 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_operador_nombre");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_operador_nombre", value);
			}
		}
		
		#endregion
		
		#region PedidoClientePrioridad
		
		virtual public System.Nullable<System.Int32> PedidoClientePrioridad 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_prioridad");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_prioridad", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteFormaPagoWeb
		
		virtual public System.String PedidoClienteFormaPagoWeb 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_FormaPagoWeb");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_FormaPagoWeb", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCodDep
		
		virtual public System.Nullable<System.Int32> PedidoClienteCodDep 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_CodDep");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_CodDep", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteNombreDep
		
		virtual public System.String PedidoClienteNombreDep 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_NombreDep");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_NombreDep", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteIdDelegacion
		
		virtual public System.Nullable<System.Int32> PedidoClienteIdDelegacion 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_IdDelegacion");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_IdDelegacion", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteFllegada
		
		virtual public System.Nullable<System.DateTime> PedidoClienteFllegada 
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fllegada");
			}
			
			set
			{
				base.SetSystemDateTime("pedidoCliente_Fllegada", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteFsalida
		
		virtual public System.Nullable<System.DateTime> PedidoClienteFsalida 
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fsalida");
			}
			
			set
			{
				base.SetSystemDateTime("pedidoCliente_Fsalida", value);
			}
		}
		
		#endregion
		
		#region PedidoClientePuertoCod
		
		virtual public System.Nullable<System.Int32> PedidoClientePuertoCod 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_PuertoCod");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_PuertoCod", value);
			}
		}
		
		#endregion
		
		#region PedidoClientePuertoNombre
		
		virtual public System.String PedidoClientePuertoNombre 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_PuertoNombre");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_PuertoNombre", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteObraFk
		
		virtual public System.Nullable<System.Int32> PedidoClienteObraFk 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_obra_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_obra_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteCodTarifa
		
		virtual public System.String PedidoClienteCodTarifa 
		{
			get
			{
				return base.GetSystemString("pedidoCliente_codTarifa");
			}
			
			set
			{
				base.SetSystemString("pedidoCliente_codTarifa", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteModoTarifa
		
		virtual public System.Nullable<System.Int32> PedidoClienteModoTarifa 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_modoTarifa");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_modoTarifa", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteDesGlobal
		
		/// <summary>
		/// A decimal column. Decimal.Parse in esStrings reads the text with the current culture's
		/// separators.
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoClienteDesGlobal 
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_desGlobal");
			}
			
			set
			{
				base.SetSystemDecimal("pedidoCliente_desGlobal", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteFprevRecogida
		
		virtual public System.Nullable<System.DateTime> PedidoClienteFprevRecogida 
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_fprev_recogida");
			}
			
			set
			{
				base.SetSystemDateTime("pedidoCliente_fprev_recogida", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteFprevEntrega
		
		virtual public System.Nullable<System.DateTime> PedidoClienteFprevEntrega 
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_fprev_entrega");
			}
			
			set
			{
				base.SetSystemDateTime("pedidoCliente_fprev_entrega", value);
			}
		}
		
		#endregion
		
		#region PedidoClienteIdDepartamento
		
		virtual public System.Nullable<System.Int32> PedidoClienteIdDepartamento 
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("pedidoCliente_id_departamento", value);
			}
		}
		
		#endregion
		
		#region PedidoclienteTransportistaFk
		
		/// <summary>
		/// The property and column names use a lower-case c after Pedido from here on.
		/// SetProperty's switch compares names case-sensitively, so a name passed to it must use
		/// this exact casing to match a case.
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoclienteTransportistaFk 
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_transportista_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidocliente_transportista_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoclienteCamionFk
		
		virtual public System.Nullable<System.Int32> PedidoclienteCamionFk 
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_camion_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidocliente_camion_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoclienteConductorFk
		
		virtual public System.Nullable<System.Int32> PedidoclienteConductorFk 
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_conductor_fk");
			}
			
			set
			{
				base.SetSystemInt32("pedidocliente_conductor_fk", value);
			}
		}
		
		#endregion
		
		#region PedidoclienteGeneraprov
		
		/// <summary>
		/// A Boolean column following the CliaplicaRE pattern, with the lower-case naming described
		/// above.
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoclienteGeneraprov 
		{
			get
			{
				return base.GetSystemBoolean("pedidocliente_generaprov");
			}
			
			set
			{
				base.SetSystemBoolean("pedidocliente_generaprov", value);
			}
		}
		
		#endregion
		
		#region PedidoclienteSeguimiento
		
		virtual public System.String PedidoclienteSeguimiento 
		{
			get
			{
				return base.GetSystemString("pedidocliente_seguimiento");
			}
			
			set
			{
				base.SetSystemString("pedidocliente_seguimiento", value);
			}
		}
		
		#endregion
		
		#region PedidoclientePrefijoEnv
		
		virtual public System.String PedidoclientePrefijoEnv 
		{
			get
			{
				return base.GetSystemString("pedidocliente_prefijo_env");
			}
			
			set
			{
				base.SetSystemString("pedidocliente_prefijo_env", value);
			}
		}
		
		#endregion
		
		#region PedidoclientePrefijoFac
		
		virtual public System.String PedidoclientePrefijoFac 
		{
			get
			{
				return base.GetSystemString("pedidocliente_prefijo_fac");
			}
			
			set
			{
				base.SetSystemString("pedidocliente_prefijo_fac", value);
			}
		}
		
		#endregion
		
		#region PedidoclienteImpservir
		
		/// <summary>
		/// A decimal column. SetProperty stores it only when the value is a boxed decimal.
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoclienteImpservir 
		{
			get
			{
				return base.GetSystemDecimal("pedidocliente_impservir");
			}
			
			set
			{
				base.SetSystemDecimal("pedidocliente_impservir", value);
			}
		}
		
		#endregion
		
		#region PedidoclienteIdremolque
		
		virtual public System.Nullable<System.Int32> PedidoclienteIdremolque 
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_idremolque");
			}
			
			set
			{
				base.SetSystemInt32("pedidocliente_idremolque", value);
			}
		}
		
		#endregion
		
		#region PedidoclientePreparado
		
		virtual public System.Nullable<System.Boolean> PedidoclientePreparado 
		{
			get
			{
				return base.GetSystemBoolean("pedidocliente_preparado");
			}
			
			set
			{
				base.SetSystemBoolean("pedidocliente_preparado", value);
			}
		}
		
		#endregion
		
		#region PedidoclienteAlbAnticipo
		
		virtual public System.Nullable<System.Int32> PedidoclienteAlbAnticipo 
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_alb_anticipo");
			}
			
			set
			{
				base.SetSystemInt32("pedidocliente_alb_anticipo", value);
			}
		}
		
		#endregion
		
		#region LineaSalidaId
		
		/// <summary>
		/// The fields from here come from the same flat row under linea_salida_ column names,
		/// except the unprefixed ones such as cantidad and codigo.
		/// </summary>
		virtual public System.Nullable<System.Int32> LineaSalidaId 
		{
			get
			{
				return base.GetSystemInt32("linea_salida_id");
			}
			
			set
			{
				base.SetSystemInt32("linea_salida_id", value);
			}
		}
		
		#endregion
		
		#region LineaSalidaPedlineaFk
		
		/// <summary>
		/// An Int32 column following the Id pattern.
		/// </summary>
		virtual public System.Nullable<System.Int32> LineaSalidaPedlineaFk 
		{
			get
			{
				return base.GetSystemInt32("linea_salida_pedlinea_fk");
			}
			
			set
			{
				base.SetSystemInt32("linea_salida_pedlinea_fk", value);
			}
		}
		
		#endregion
		
		#region LineaSalidaDocFk
		
		virtual public System.Nullable<System.Int32> LineaSalidaDocFk 
		{
			get
			{
				return base.GetSystemInt32("linea_salida_doc_fk");
			}
			
			set
			{
				base.SetSystemInt32("linea_salida_doc_fk", value);
			}
		}
		
		#endregion
		
		#region Cantidad
		
		/// <summary>
		/// A decimal column. Through esStrings, the text "12.50" parses to 12.50m where the
		/// culture's decimal separator is a point, and it reads back as "12.50" because decimal
		/// keeps trailing zeros.
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantidad 
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		#endregion
		
		#region LineaSalidaMovFk
		
		virtual public System.Nullable<System.Int32> LineaSalidaMovFk 
		{
			get
			{
				return base.GetSystemInt32("linea_salida_mov_fk");
			}
			
			set
			{
				base.SetSystemInt32("linea_salida_mov_fk", value);
			}
		}
		
		#endregion
		
		#region Codigo
		
		virtual public System.String Codigo 
		{
			get
			{
				return base.GetSystemString("codigo");
			}
			
			set
			{
				base.SetSystemString("codigo", value);
			}
		}
		
		#endregion
		
		#region Alm
		
		/// <summary>
		/// A string column. SetProperty sets it only from text or null.
		/// </summary>
		virtual public System.String Alm 
		{
			get
			{
				return base.GetSystemString("alm");
			}
			
			set
			{
				base.SetSystemString("alm", value);
			}
		}
		
		#endregion
		
		#region Descripcion
		
		/// <summary>
		/// A string column following the Nomdep pattern.
		/// </summary>
		virtual public System.String Descripcion 
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		#endregion
		
		#region Texto
		
		/// <summary>
		/// The quoted column name starts with a capital letter. Keep the exact spelling in both
		/// accessors.
		/// </summary>
		virtual public System.String Texto 
		{
			get
			{
				return base.GetSystemString("Texto");
			}
			
			set
			{
				base.SetSystemString("Texto", value);
			}
		}
		
		#endregion
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// BrowsableAttribute(false) hides the property from designers and property grids. The
		/// first access creates one esStrings, and later calls return that same instance.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// esstrings is NonSerialized, so after deserialization it is null again and this
				// check rebuilds it.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// A text view over the entity. It holds only a reference to it, so every read and write
		/// goes straight to the entity's typed properties and nothing is cached here.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Stores the entity that every property below reads and writes.
			/// </summary>
			public esStrings(esErpVistaDocumentoEntregaImpresion entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// The getter shows null as empty text and other values through ToString. The setter
			/// treats null and empty text as null and parses anything else.
			/// </summary>
			public System.String Id 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Int32.ToString formats with the current culture, which for whole numbers
					// writes plain digits with an optional minus sign.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Int32.Parse gives "7" → 7 and " 7 " → 7, since surrounding spaces are
					// allowed. "7.0" and whitespace-only text throw FormatException, and
					// "3000000000" throws OverflowException. Because the parse runs before the
					// assignment, a failure leaves Id unchanged.
					entity.Id = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Same Int32 handling as Id. For example, "-5" is stored as -5 and reads back as "-5".
			/// </summary>
			public System.String Numero 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Numero;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Numero = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Both the text written and the text read use the current culture. A day/month text
			/// can therefore mean different dates on machines with different cultures.
			/// </summary>
			public System.String Fecha 
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// DateTime.ToString() uses the culture's short date and long time pattern,
					// which drops fractions of a second. A round trip through this text form can
					// lose them.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Fecha = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : System.DateTime.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Same Int32 handling as Id. Empty text clears the value to null.
			/// </summary>
			public System.String Coddep 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Coddep;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Coddep = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// For string columns, empty text becomes null. Assigning "" stores null, and the
			/// getter then shows "" again, so the two cannot be told apart through this wrapper.
			/// </summary>
			public System.String Nomdep 
			{
				get
				{
					System.String data = entity.Nomdep;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToString on a string returns that string, so non-empty text is
					// stored as given, including leading and trailing spaces.
					entity.Nomdep = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Same string handling as Nomdep: null and empty text both store null.
			/// </summary>
			public System.String Observacion 
			{
				get
				{
					System.String data = entity.Observacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Observacion = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Idped 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idped;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Idped = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Same string handling as Nomdep, forwarding to the entity's Docped property.
			/// </summary>
			public System.String Docped 
			{
				get
				{
					System.String data = entity.Docped;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Docped = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Razon 
			{
				get
				{
					System.String data = entity.Razon;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Razon = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Idalb 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idalb;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Idalb = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String Docalb 
			{
				get
				{
					System.String data = entity.Docalb;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Docalb = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 handling as in Id. The text ends up in the column id_fac through the entity's
			/// IdFac property.
			/// </summary>
			public System.String IdFac 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFac;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.IdFac = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String DocFac 
			{
				get
				{
					System.String data = entity.DocFac;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.DocFac = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 handling as in Id, for the first of the pedidoCliente_ fields.
			/// </summary>
			public System.String PedidoClienteId 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteId;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteId = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteNum 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteNum;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteNum = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteFecha 
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteFecha = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : System.DateTime.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteSerie 
			{
				get
				{
					System.String data = entity.PedidoClienteSerie;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteSerie = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// DateTime handling as in Fecha, with the same culture dependence and loss of
			/// fractions of a second.
			/// </summary>
			public System.String PedidoClienteFCreacion 
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFCreacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteFCreacion = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : System.DateTime.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteFMod 
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFMod;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteFMod = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : System.DateTime.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Int16.Parse limits text to -32768..32767. "1" is stored as 1, and "70000" throws
			/// OverflowException, leaving the value unchanged.
			/// </summary>
			public System.String PedidoClienteActivo 
			{
				get
				{
					System.Nullable<System.Int16> data = entity.PedidoClienteActivo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteActivo = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int16>)null : System.Int16.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Decimal.Parse and ToString both follow the current culture. 12.50m shows as "12.50"
			/// or "12,50" depending on it, and text must use that culture's decimal separator.
			/// </summary>
			public System.String PedidoClienteBaseImp 
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteBaseImp;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteBaseImp = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : System.Decimal.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Same decimal handling as PedidoClienteBaseImp.
			/// </summary>
			public System.String PedidoClienteIVA 
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteIVA;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteIVA = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : System.Decimal.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteImporte 
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteImporte;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteImporte = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : System.Decimal.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteEjercicio 
			{
				get
				{
					System.String data = entity.PedidoClienteEjercicio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteEjercicio = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClientePeriodo 
			{
				get
				{
					System.String data = entity.PedidoClientePeriodo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClientePeriodo = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// The byte-array PedidoClienteRowVersion column has no text form, so this wrapper
			/// skips it. Text handling resumes here with a string column.
			/// </summary>
			public System.String PedidoClienteCodCliente 
			{
				get
				{
					System.String data = entity.PedidoClienteCodCliente;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCodCliente = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text is stored as given, because this column is a string despite its Fk suffix.
			/// </summary>
			public System.String PedidoClienteCligrupoFk 
			{
				get
				{
					System.String data = entity.PedidoClienteCligrupoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCligrupoFk = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClinombre 
			{
				get
				{
					System.String data = entity.PedidoClienteClinombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClinombre = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClirazonSocial 
			{
				get
				{
					System.String data = entity.PedidoClienteClirazonSocial;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClirazonSocial = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 handling as in Id. Text such as "2" is parsed to 2 before it is stored.
			/// </summary>
			public System.String PedidoClienteClitipoIdentificacionFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClitipoIdentificacionFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClitipoIdentificacionFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteCliidentificacionFiscal 
			{
				get
				{
					System.String data = entity.PedidoClienteCliidentificacionFiscal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCliidentificacionFiscal = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClitipoCalleEnv 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClitipoCalleEnv;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClitipoCalleEnv = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteClicalleEnv 
			{
				get
				{
					System.String data = entity.PedidoClienteClicalleEnv;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClicalleEnv = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClilocalidadEnv 
			{
				get
				{
					System.String data = entity.PedidoClienteClilocalidadEnv;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClilocalidadEnv = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteCliprovEnvio 
			{
				get
				{
					System.String data = entity.PedidoClienteCliprovEnvio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCliprovEnvio = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClipaisEnvio 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClipaisEnvio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClipaisEnvio = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteClicalleFact 
			{
				get
				{
					System.String data = entity.PedidoClienteClicalleFact;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClicalleFact = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClilocalidadFact 
			{
				get
				{
					System.String data = entity.PedidoClienteClilocalidadFact;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClilocalidadFact = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteCliprovinciaFact 
			{
				get
				{
					System.String data = entity.PedidoClienteCliprovinciaFact;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCliprovinciaFact = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClipaisFact 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClipaisFact;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClipaisFact = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteClicodPostalEnvio 
			{
				get
				{
					System.String data = entity.PedidoClienteClicodPostalEnvio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClicodPostalEnvio = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClicodPostalFact 
			{
				get
				{
					System.String data = entity.PedidoClienteClicodPostalFact;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClicodPostalFact = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClitelefono 
			{
				get
				{
					System.String data = entity.PedidoClienteClitelefono;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClitelefono = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClitipoCalleFact 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClitipoCalleFact;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClitipoCalleFact = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteClioLocalidadEnv 
			{
				get
				{
					System.String data = entity.PedidoClienteClioLocalidadEnv;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClioLocalidadEnv = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClioLocalidadFact 
			{
				get
				{
					System.String data = entity.PedidoClienteClioLocalidadFact;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClioLocalidadFact = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteCligrupoIva 
			{
				get
				{
					System.String data = entity.PedidoClienteCligrupoIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCligrupoIva = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClicondicionPagoFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClicondicionPagoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClicondicionPagoFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteClibancoCodigo 
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoCodigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClibancoCodigo = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClibancoOficina 
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoOficina;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClibancoOficina = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClibancoDC 
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoDC;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClibancoDC = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteClibancoCuenta 
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoCuenta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteClibancoCuenta = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteUserAlta 
			{
				get
				{
					System.String data = entity.PedidoClienteUserAlta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteUserAlta = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteUserMod 
			{
				get
				{
					System.String data = entity.PedidoClienteUserMod;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteUserMod = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteObservacion 
			{
				get
				{
					System.String data = entity.PedidoClienteObservacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteObservacion = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteNotaInterna 
			{
				get
				{
					System.String data = entity.PedidoClienteNotaInterna;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteNotaInterna = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClientePresupuestoFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClientePresupuestoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClientePresupuestoFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Boolean.Parse accepts "True" or "false" in any letter case, with surrounding spaces,
			/// and throws FormatException for "1", "0" or "yes". The getter writes "True" or
			/// "False".
			/// </summary>
			public System.String PedidoClienteCliaplicaRE 
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoClienteCliaplicaRE;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCliaplicaRE = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Boolean>)null : System.Boolean.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteEstadoFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteEstadoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteEstadoFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteEstadoDesc 
			{
				get
				{
					System.String data = entity.PedidoClienteEstadoDesc;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteEstadoDesc = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Same Boolean handling as PedidoClienteCliaplicaRE.
			/// </summary>
			public System.String PedidoClienteAlbaranSinValorar 
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoClienteAlbaranSinValorar;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteAlbaranSinValorar = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Boolean>)null : System.Boolean.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteEnvioPorAgencia 
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoClienteEnvioPorAgencia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteEnvioPorAgencia = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Boolean>)null : System.Boolean.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteOperadorFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteOperadorFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteOperadorFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteOperadorNombre 
			{
				get
				{
					System.String data = entity.PedidoClienteOperadorNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteOperadorNombre = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClientePrioridad 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClientePrioridad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClientePrioridad = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteFormaPagoWeb 
			{
				get
				{
					System.String data = entity.PedidoClienteFormaPagoWeb;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteFormaPagoWeb = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteCodDep 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteCodDep;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCodDep = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteNombreDep 
			{
				get
				{
					System.String data = entity.PedidoClienteNombreDep;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteNombreDep = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteIdDelegacion 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteIdDelegacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteIdDelegacion = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteFllegada 
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFllegada;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteFllegada = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : System.DateTime.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteFsalida 
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFsalida;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteFsalida = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : System.DateTime.Parse(value);
				}
			}
			
	
			public System.String PedidoClientePuertoCod 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClientePuertoCod;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClientePuertoCod = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClientePuertoNombre 
			{
				get
				{
					System.String data = entity.PedidoClientePuertoNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClientePuertoNombre = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteObraFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteObraFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteObraFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteCodTarifa 
			{
				get
				{
					System.String data = entity.PedidoClienteCodTarifa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteCodTarifa = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoClienteModoTarifa 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteModoTarifa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteModoTarifa = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteDesGlobal 
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteDesGlobal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteDesGlobal = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : System.Decimal.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteFprevRecogida 
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFprevRecogida;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteFprevRecogida = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : System.DateTime.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteFprevEntrega 
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFprevEntrega;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteFprevEntrega = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : System.DateTime.Parse(value);
				}
			}
			
	
			public System.String PedidoClienteIdDepartamento 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteIdDepartamento;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoClienteIdDepartamento = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoclienteTransportistaFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteTransportistaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclienteTransportistaFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoclienteCamionFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteCamionFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclienteCamionFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String PedidoclienteConductorFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteConductorFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclienteConductorFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Same Boolean handling. The lower-case naming here matches the entity property.
			/// </summary>
			public System.String PedidoclienteGeneraprov 
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoclienteGeneraprov;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclienteGeneraprov = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Boolean>)null : System.Boolean.Parse(value);
				}
			}
			
	
			public System.String PedidoclienteSeguimiento 
			{
				get
				{
					System.String data = entity.PedidoclienteSeguimiento;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclienteSeguimiento = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoclientePrefijoEnv 
			{
				get
				{
					System.String data = entity.PedidoclientePrefijoEnv;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclientePrefijoEnv = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String PedidoclientePrefijoFac 
			{
				get
				{
					System.String data = entity.PedidoclientePrefijoFac;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclientePrefijoFac = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal handling as in PedidoClienteBaseImp, so the text must use the current
			/// culture's separators.
			/// </summary>
			public System.String PedidoclienteImpservir 
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoclienteImpservir;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclienteImpservir = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : System.Decimal.Parse(value);
				}
			}
			
	
			public System.String PedidoclienteIdremolque 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteIdremolque;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclienteIdremolque = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Boolean handling as in PedidoClienteCliaplicaRE. Null or empty text stores null
			/// rather than false.
			/// </summary>
			public System.String PedidoclientePreparado 
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoclientePreparado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclientePreparado = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Boolean>)null : System.Boolean.Parse(value);
				}
			}
			
	
			public System.String PedidoclienteAlbAnticipo 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteAlbAnticipo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoclienteAlbAnticipo = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Int32 handling as in Id, for the first of the line fields.
			/// </summary>
			public System.String LineaSalidaId 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaSalidaId;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.LineaSalidaId = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String LineaSalidaPedlineaFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaSalidaPedlineaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.LineaSalidaPedlineaFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			public System.String LineaSalidaDocFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaSalidaDocFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.LineaSalidaDocFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// Decimal handling as in PedidoClienteBaseImp. "3" parses to 3m and reads back as "3".
			/// </summary>
			public System.String Cantidad 
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Cantidad = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : System.Decimal.Parse(value);
				}
			}
			
	
			public System.String LineaSalidaMovFk 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaSalidaMovFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.LineaSalidaMovFk = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : System.Int32.Parse(value);
				}
			}
			
	
			/// <summary>
			/// String handling as in Nomdep: text is stored as given, and empty text becomes null.
			/// </summary>
			public System.String Codigo 
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Codigo = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Alm 
			{
				get
				{
					System.String data = entity.Alm;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Alm = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Descripcion 
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Descripcion = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// The last text property. As with every string one here, a null or empty assignment
			/// stores null.
			/// </summary>
			public System.String Texto 
			{
				get
				{
					System.String data = entity.Texto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Texto = (value == null || value == string.Empty) ? 
						(System.String)null : System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor. Every property above dereferences it, so passing null
			/// there makes each access throw NullReferenceException.
			/// </summary>
			private esErpVistaDocumentoEntregaImpresion entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization and created on demand by the str getter, so it is null after
		/// construction and after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		#region Protected SetProperty Methods
		
		/// <summary>
		/// Applies each dictionary entry through SetProperty in the dictionary's key order. The
		/// foreach casts every key to string, so any other key type throws InvalidCastException. An
		/// unknown name throws partway through, leaving the earlier entries already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Assigns one value by property name, choosing between text parsing, an exact-type
		/// assignment, a raw column write or an exception.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A newly constructed entity has no row. AddNew gives it one, so the assignments below
			// and the Row.Table lookup have a row to work on.
			if (this.Row == null) this.AddNew();
			
			// A null result means no metadata for this name, and control falls to the raw column
			// check below instead of either switch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Null and exact System.String values take the text route through esStrings. "12"
				// for Id is parsed to 12, and null clears any property in this switch.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{			
			
						// Each text case casts the value to string and hands it to the matching
						// esStrings setter. Parse failures such as FormatException propagate out
						// of SetProperty unchanged.
						case "Id":						
							this.str.Id = (System.String)value;
							break;							
			
						case "Numero":						
							this.str.Numero = (System.String)value;
							break;							
			
						// Text for a DateTime goes through DateTime.Parse with the current
						// culture, so the accepted formats vary between machines.
						case "Fecha":						
							this.str.Fecha = (System.String)value;
							break;							
			
						case "Coddep":						
							this.str.Coddep = (System.String)value;
							break;							
			
						// For string properties the text is stored as given, except that empty
						// text becomes null.
						case "Nomdep":						
							this.str.Nomdep = (System.String)value;
							break;							
			
						case "Observacion":						
							this.str.Observacion = (System.String)value;
							break;							
			
						case "Idped":						
							this.str.Idped = (System.String)value;
							break;							
			
						case "Docped":						
							this.str.Docped = (System.String)value;
							break;							
			
						case "Razon":						
							this.str.Razon = (System.String)value;
							break;							
			
						case "Idalb":						
							this.str.Idalb = (System.String)value;
							break;							
			
						case "Docalb":						
							this.str.Docalb = (System.String)value;
							break;							
			
						case "IdFac":						
							this.str.IdFac = (System.String)value;
							break;							
			
						case "DocFac":						
							this.str.DocFac = (System.String)value;
							break;							
			
						case "PedidoClienteId":						
							this.str.PedidoClienteId = (System.String)value;
							break;							
			
						case "PedidoClienteNum":						
							this.str.PedidoClienteNum = (System.String)value;
							break;							
			
						case "PedidoClienteFecha":						
							this.str.PedidoClienteFecha = (System.String)value;
							break;							
			
						case "PedidoClienteSerie":						
							this.str.PedidoClienteSerie = (System.String)value;
							break;							
			
						case "PedidoClienteFCreacion":						
							this.str.PedidoClienteFCreacion = (System.String)value;
							break;							
			
						case "PedidoClienteFMod":						
							this.str.PedidoClienteFMod = (System.String)value;
							break;							
			
						// Routed through Int16.Parse, so "1" stores 1 and "40000" throws
						// OverflowException out of SetProperty.
						case "PedidoClienteActivo":						
							this.str.PedidoClienteActivo = (System.String)value;
							break;							
			
						case "PedidoClienteBaseImp":						
							this.str.PedidoClienteBaseImp = (System.String)value;
							break;							
			
						case "PedidoClienteIVA":						
							this.str.PedidoClienteIVA = (System.String)value;
							break;							
			
						case "PedidoClienteImporte":						
							this.str.PedidoClienteImporte = (System.String)value;
							break;							
			
						case "PedidoClienteEjercicio":						
							this.str.PedidoClienteEjercicio = (System.String)value;
							break;							
			
						case "PedidoClientePeriodo":						
							this.str.PedidoClientePeriodo = (System.String)value;
							break;							
			
						case "PedidoClienteCodCliente":						
							this.str.PedidoClienteCodCliente = (System.String)value;
							break;							
			
						case "PedidoClienteCligrupoFk":						
							this.str.PedidoClienteCligrupoFk = (System.String)value;
							break;							
			
						case "PedidoClienteClinombre":						
							this.str.PedidoClienteClinombre = (System.String)value;
							break;							
			
						case "PedidoClienteClirazonSocial":						
							this.str.PedidoClienteClirazonSocial = (System.String)value;
							break;							
			
						case "PedidoClienteClitipoIdentificacionFk":						
							this.str.PedidoClienteClitipoIdentificacionFk = (System.String)value;
							break;							
			
						case "PedidoClienteCliidentificacionFiscal":						
							this.str.PedidoClienteCliidentificacionFiscal = (System.String)value;
							break;							
			
						case "PedidoClienteClitipoCalleEnv":						
							this.str.PedidoClienteClitipoCalleEnv = (System.String)value;
							break;							
			
						case "PedidoClienteClicalleEnv":						
							this.str.PedidoClienteClicalleEnv = (System.String)value;
							break;							
			
						case "PedidoClienteClilocalidadEnv":						
							this.str.PedidoClienteClilocalidadEnv = (System.String)value;
							break;							
			
						case "PedidoClienteCliprovEnvio":						
							this.str.PedidoClienteCliprovEnvio = (System.String)value;
							break;							
			
						case "PedidoClienteClipaisEnvio":						
							this.str.PedidoClienteClipaisEnvio = (System.String)value;
							break;							
			
						case "PedidoClienteClicalleFact":						
							this.str.PedidoClienteClicalleFact = (System.String)value;
							break;							
			
						case "PedidoClienteClilocalidadFact":						
							this.str.PedidoClienteClilocalidadFact = (System.String)value;
							break;							
			
						case "PedidoClienteCliprovinciaFact":						
							this.str.PedidoClienteCliprovinciaFact = (System.String)value;
							break;							
			
						case "PedidoClienteClipaisFact":						
							this.str.PedidoClienteClipaisFact = (System.String)value;
							break;							
			
						case "PedidoClienteClicodPostalEnvio":						
							this.str.PedidoClienteClicodPostalEnvio = (System.String)value;
							break;							
			
						case "PedidoClienteClicodPostalFact":						
							this.str.PedidoClienteClicodPostalFact = (System.String)value;
							break;							
			
						case "PedidoClienteClitelefono":						
							this.str.PedidoClienteClitelefono = (System.String)value;
							break;							
			
						case "PedidoClienteClitipoCalleFact":						
							this.str.PedidoClienteClitipoCalleFact = (System.String)value;
							break;							
			
						case "PedidoClienteClioLocalidadEnv":						
							this.str.PedidoClienteClioLocalidadEnv = (System.String)value;
							break;							
			
						case "PedidoClienteClioLocalidadFact":						
							this.str.PedidoClienteClioLocalidadFact = (System.String)value;
							break;							
			
						case "PedidoClienteCligrupoIva":						
							this.str.PedidoClienteCligrupoIva = (System.String)value;
							break;							
			
						case "PedidoClienteClicondicionPagoFk":						
							this.str.PedidoClienteClicondicionPagoFk = (System.String)value;
							break;							
			
						case "PedidoClienteClibancoCodigo":						
							this.str.PedidoClienteClibancoCodigo = (System.String)value;
							break;							
			
						case "PedidoClienteClibancoOficina":						
							this.str.PedidoClienteClibancoOficina = (System.String)value;
							break;							
			
						case "PedidoClienteClibancoDC":						
							this.str.PedidoClienteClibancoDC = (System.String)value;
							break;							
			
						case "PedidoClienteClibancoCuenta":						
							this.str.PedidoClienteClibancoCuenta = (System.String)value;
							break;							
			
						case "PedidoClienteUserAlta":						
							this.str.PedidoClienteUserAlta = (System.String)value;
							break;							
			
						case "PedidoClienteUserMod":						
							this.str.PedidoClienteUserMod = (System.String)value;
							break;							
			
						case "PedidoClienteObservacion":						
							this.str.PedidoClienteObservacion = (System.String)value;
							break;							
			
						case "PedidoClienteNotaInterna":						
							this.str.PedidoClienteNotaInterna = (System.String)value;
							break;							
			
						case "PedidoClientePresupuestoFk":						
							this.str.PedidoClientePresupuestoFk = (System.String)value;
							break;							
			
						// Routed through Boolean.Parse, so "true" stores true and "1" throws
						// FormatException.
						case "PedidoClienteCliaplicaRE":						
							this.str.PedidoClienteCliaplicaRE = (System.String)value;
							break;							
			
						case "PedidoClienteEstadoFk":						
							this.str.PedidoClienteEstadoFk = (System.String)value;
							break;							
			
						case "PedidoClienteEstadoDesc":						
							this.str.PedidoClienteEstadoDesc = (System.String)value;
							break;							
			
						case "PedidoClienteAlbaranSinValorar":						
							this.str.PedidoClienteAlbaranSinValorar = (System.String)value;
							break;							
			
						case "PedidoClienteEnvioPorAgencia":						
							this.str.PedidoClienteEnvioPorAgencia = (System.String)value;
							break;							
			
						case "PedidoClienteOperadorFk":						
							this.str.PedidoClienteOperadorFk = (System.String)value;
							break;							
			
						case "PedidoClienteOperadorNombre":						
							this.str.PedidoClienteOperadorNombre = (System.String)value;
							break;							
			
						case "PedidoClientePrioridad":						
							this.str.PedidoClientePrioridad = (System.String)value;
							break;							
			
						case "PedidoClienteFormaPagoWeb":						
							this.str.PedidoClienteFormaPagoWeb = (System.String)value;
							break;							
			
						case "PedidoClienteCodDep":						
							this.str.PedidoClienteCodDep = (System.String)value;
							break;							
			
						case "PedidoClienteNombreDep":						
							this.str.PedidoClienteNombreDep = (System.String)value;
							break;							
			
						case "PedidoClienteIdDelegacion":						
							this.str.PedidoClienteIdDelegacion = (System.String)value;
							break;							
			
						case "PedidoClienteFllegada":						
							this.str.PedidoClienteFllegada = (System.String)value;
							break;							
			
						case "PedidoClienteFsalida":						
							this.str.PedidoClienteFsalida = (System.String)value;
							break;							
			
						case "PedidoClientePuertoCod":						
							this.str.PedidoClientePuertoCod = (System.String)value;
							break;							
			
						case "PedidoClientePuertoNombre":						
							this.str.PedidoClientePuertoNombre = (System.String)value;
							break;							
			
						case "PedidoClienteObraFk":						
							this.str.PedidoClienteObraFk = (System.String)value;
							break;							
			
						case "PedidoClienteCodTarifa":						
							this.str.PedidoClienteCodTarifa = (System.String)value;
							break;							
			
						case "PedidoClienteModoTarifa":						
							this.str.PedidoClienteModoTarifa = (System.String)value;
							break;							
			
						case "PedidoClienteDesGlobal":						
							this.str.PedidoClienteDesGlobal = (System.String)value;
							break;							
			
						case "PedidoClienteFprevRecogida":						
							this.str.PedidoClienteFprevRecogida = (System.String)value;
							break;							
			
						case "PedidoClienteFprevEntrega":						
							this.str.PedidoClienteFprevEntrega = (System.String)value;
							break;							
			
						case "PedidoClienteIdDepartamento":						
							this.str.PedidoClienteIdDepartamento = (System.String)value;
							break;							
			
						case "PedidoclienteTransportistaFk":						
							this.str.PedidoclienteTransportistaFk = (System.String)value;
							break;							
			
						case "PedidoclienteCamionFk":						
							this.str.PedidoclienteCamionFk = (System.String)value;
							break;							
			
						case "PedidoclienteConductorFk":						
							this.str.PedidoclienteConductorFk = (System.String)value;
							break;							
			
						case "PedidoclienteGeneraprov":						
							this.str.PedidoclienteGeneraprov = (System.String)value;
							break;							
			
						case "PedidoclienteSeguimiento":						
							this.str.PedidoclienteSeguimiento = (System.String)value;
							break;							
			
						case "PedidoclientePrefijoEnv":						
							this.str.PedidoclientePrefijoEnv = (System.String)value;
							break;							
			
						case "PedidoclientePrefijoFac":						
							this.str.PedidoclientePrefijoFac = (System.String)value;
							break;							
			
						case "PedidoclienteImpservir":						
							this.str.PedidoclienteImpservir = (System.String)value;
							break;							
			
						case "PedidoclienteIdremolque":						
							this.str.PedidoclienteIdremolque = (System.String)value;
							break;							
			
						case "PedidoclientePreparado":						
							this.str.PedidoclientePreparado = (System.String)value;
							break;							
			
						case "PedidoclienteAlbAnticipo":						
							this.str.PedidoclienteAlbAnticipo = (System.String)value;
							break;							
			
						case "LineaSalidaId":						
							this.str.LineaSalidaId = (System.String)value;
							break;							
			
						case "LineaSalidaPedlineaFk":						
							this.str.LineaSalidaPedlineaFk = (System.String)value;
							break;							
			
						case "LineaSalidaDocFk":						
							this.str.LineaSalidaDocFk = (System.String)value;
							break;							
			
						// Routed through Decimal.Parse, so the text's decimal separator must match
						// the current culture.
						case "Cantidad":						
							this.str.Cantidad = (System.String)value;
							break;							
			
						case "LineaSalidaMovFk":						
							this.str.LineaSalidaMovFk = (System.String)value;
							break;							
			
						case "Codigo":						
							this.str.Codigo = (System.String)value;
							break;							
			
						case "Alm":						
							this.str.Alm = (System.String)value;
							break;							
			
						case "Descripcion":						
							this.str.Descripcion = (System.String)value;
							break;							
			
						// This is the last text case. Names with metadata but no case above fall
						// to default.
						case "Texto":						
							this.str.Texto = (System.String)value;
							break;							
						// A name that has metadata but no text case, such as
						// PedidoClienteRowVersion given as a string, is ignored without error.
						default:
							break;
					}
				}
				else
				{
					// Only non-string properties have cases here. A non-string value for a string
					// property, such as the int 5 for Nomdep, matches default and is dropped.
					switch (name)
					{
			
						// The value's runtime type name must be exactly System.Int32. A long 5L or
						// a short 5 fails the check, and the assignment is skipped without error.
						case "Id":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
				
						// Same exact Int32 check as Id. A boxed Nullable<int> with a value boxes
						// as Int32 and passes.
						case "Numero":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Nullable<System.Int32>)value;
							break;
				
						// Only a boxed DateTime passes. A DateTimeOffset or a date held in an
						// object of another type is skipped.
						case "Fecha":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
				
						// Same exact Int32 check. A decimal 5m for this name is not converted; it
						// is dropped.
						case "Coddep":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Coddep = (System.Nullable<System.Int32>)value;
							break;
				
						case "Idped":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idped = (System.Nullable<System.Int32>)value;
							break;
				
						case "Idalb":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idalb = (System.Nullable<System.Int32>)value;
							break;
				
						case "IdFac":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFac = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteId":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteId = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteNum":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteNum = (System.Nullable<System.Int32>)value;
							break;
				
						// Requires a boxed DateTime, like Fecha.
						case "PedidoClienteFecha":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFecha = (System.Nullable<System.DateTime>)value;
							break;
				
						case "PedidoClienteFCreacion":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFCreacion = (System.Nullable<System.DateTime>)value;
							break;
				
						case "PedidoClienteFMod":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFMod = (System.Nullable<System.DateTime>)value;
							break;
				
						// Requires a boxed Int16. The literal 1 boxes as Int32 and is skipped, so
						// callers must pass (short)1.
						case "PedidoClienteActivo":						
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.PedidoClienteActivo = (System.Nullable<System.Int16>)value;
							break;
				
						// Only a boxed decimal such as 10.5m is assigned. A double 10.5 or an int
						// 10 is skipped.
						case "PedidoClienteBaseImp":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoClienteBaseImp = (System.Nullable<System.Decimal>)value;
							break;
				
						case "PedidoClienteIVA":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoClienteIVA = (System.Nullable<System.Decimal>)value;
							break;
				
						case "PedidoClienteImporte":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoClienteImporte = (System.Nullable<System.Decimal>)value;
							break;
				
						// The only case that takes a byte array. The value is cast to byte[] and
						// passed to the property.
						case "PedidoClienteRowVersion":						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.PedidoClienteRowVersion = (System.Byte[])value;
							break;
				
						case "PedidoClienteClitipoIdentificacionFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClitipoIdentificacionFk = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteClitipoCalleEnv":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClitipoCalleEnv = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteClipaisEnvio":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClipaisEnvio = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteClipaisFact":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClipaisFact = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteClitipoCalleFact":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClitipoCalleFact = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteClicondicionPagoFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClicondicionPagoFk = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClientePresupuestoFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClientePresupuestoFk = (System.Nullable<System.Int32>)value;
							break;
				
						// Only a boxed bool passes. An int 1 or the text form's "True" sent as a
						// non-string is skipped.
						case "PedidoClienteCliaplicaRE":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoClienteCliaplicaRE = (System.Nullable<System.Boolean>)value;
							break;
				
						case "PedidoClienteEstadoFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteEstadoFk = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteAlbaranSinValorar":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoClienteAlbaranSinValorar = (System.Nullable<System.Boolean>)value;
							break;
				
						case "PedidoClienteEnvioPorAgencia":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoClienteEnvioPorAgencia = (System.Nullable<System.Boolean>)value;
							break;
				
						case "PedidoClienteOperadorFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteOperadorFk = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClientePrioridad":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClientePrioridad = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteCodDep":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteCodDep = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteIdDelegacion":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteIdDelegacion = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteFllegada":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFllegada = (System.Nullable<System.DateTime>)value;
							break;
				
						case "PedidoClienteFsalida":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFsalida = (System.Nullable<System.DateTime>)value;
							break;
				
						case "PedidoClientePuertoCod":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClientePuertoCod = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteObraFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteObraFk = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteModoTarifa":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteModoTarifa = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoClienteDesGlobal":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoClienteDesGlobal = (System.Nullable<System.Decimal>)value;
							break;
				
						case "PedidoClienteFprevRecogida":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFprevRecogida = (System.Nullable<System.DateTime>)value;
							break;
				
						case "PedidoClienteFprevEntrega":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFprevEntrega = (System.Nullable<System.DateTime>)value;
							break;
				
						case "PedidoClienteIdDepartamento":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteIdDepartamento = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoclienteTransportistaFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteTransportistaFk = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoclienteCamionFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteCamionFk = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoclienteConductorFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteConductorFk = (System.Nullable<System.Int32>)value;
							break;
				
						// Exact Boolean check, using the lower-case property name. A name with
						// Pedido followed by a capital C does not reach this case.
						case "PedidoclienteGeneraprov":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoclienteGeneraprov = (System.Nullable<System.Boolean>)value;
							break;
				
						// Requires a boxed decimal, like PedidoClienteBaseImp.
						case "PedidoclienteImpservir":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoclienteImpservir = (System.Nullable<System.Decimal>)value;
							break;
				
						case "PedidoclienteIdremolque":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteIdremolque = (System.Nullable<System.Int32>)value;
							break;
				
						case "PedidoclientePreparado":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoclientePreparado = (System.Nullable<System.Boolean>)value;
							break;
				
						case "PedidoclienteAlbAnticipo":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteAlbAnticipo = (System.Nullable<System.Int32>)value;
							break;
				
						// Exact Int32 check for the first line field.
						case "LineaSalidaId":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaId = (System.Nullable<System.Int32>)value;
							break;
				
						case "LineaSalidaPedlineaFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaPedlineaFk = (System.Nullable<System.Int32>)value;
							break;
				
						case "LineaSalidaDocFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaDocFk = (System.Nullable<System.Int32>)value;
							break;
				
						// Only a boxed decimal is stored. For example, 3m is assigned while the
						// int 3 is skipped.
						case "Cantidad":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<System.Decimal>)value;
							break;
				
						// The last typed case. Text-only properties such as Codigo, Alm,
						// Descripcion and Texto have no entry here.
						case "LineaSalidaMovFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaSalidaMovFk = (System.Nullable<System.Int32>)value;
							break;
				
						// Unmatched names and unsupported value types end here, with no change and
						// no error.
						default:
							break;
					}			
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name without metadata but present as a column in the row's table is written
				// directly, with no parsing or type check. The value must already suit the
				// column's DataType, or the DataRow indexer throws.
				this.Row[name] = value;
			}
			else
			{
				// Extra field
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		#endregion
	}
}
