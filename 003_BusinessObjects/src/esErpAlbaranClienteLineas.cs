/*
 * Entity over one row of the Erp_AlbaranClienteLineas table, with typed properties that each read
 * and write a named column through the esEntity base helpers. LoadByPrimaryKey fills the row,
 * using either a dynamic query or a stored procedure depending on the connection's SqlAccessType;
 * with a dynamic query, results come back through OnQueryLoaded, which refuses more than one row.
 * SetProperty and SetProperties take name/value pairs: string or null values go through the
 * esStrings text view, which parses them, and other values go through the typed properties, but
 * only when their runtime type matches exactly. Six foreign-key setters clear a matching cached
 * related-object field whenever the base setter returns true.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


using BusinessObjects;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'Erp_AlbaranClienteLineas' table
	/// </summary>


	[Serializable]
	abstract public class esErpAlbaranClienteLineas : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Leaves the entity without a row. SetProperty calls AddNew before writing, so the first
		/// write through it creates the row. The typed properties themselves do not create one.
		/// </summary>
		public esErpAlbaranClienteLineas()
		{
		}


		/// <summary>
		/// The base version returns null. LoadByPrimaryKeyDynamic calls Where on the result without
		/// checking it, so dynamic loading only works when a derived class overrides this to return
		/// a real query object.
		/// </summary>
		virtual protected esErpAlbaranClienteLineasQuery GetDynamicQuery()
		{
			return null;
		}		 

		/// <summary>
		/// Wraps an existing DataRow, for example one taken from a collection's table. Every typed
		/// property and str member then reads and writes that row's columns directly, with no copy
		/// of its own.
		/// </summary>
		public esErpAlbaranClienteLineas(DataRow row)
			: base(row)
		{
		}		 			 				
			
		    			    
		#region LoadBy...
		
		/// <summary>
		/// Loads an entity by primary key. 
		/// Currently supports sqlAccessType Dynamic and StoredProcedure only.  
		/// </summary>
		/// <param name="albCliLineaId"></param>
		/// <returns>True if the entity is found; False otherwise.</returns>		
		virtual public bool LoadByPrimaryKey(int albCliLineaId)
		{			
			// Only DynamicSQL chooses the query path. Every other access type takes the
			// stored-procedure branch. For example, a connection set to StoredProcedure ends up at
			// LoadByPrimaryKeyStoredProcedure, and so does any further enum value.
			if(base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(albCliLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(albCliLineaId);
		}

		
		/// <summary>
		/// Loads an entity by primary key. 
		/// Currently supports sqlAccessType Dynamic and StoredProcedure only.  
		/// </summary>
		/// <param name="sqlAccessType"></param>
		/// <param name="albCliLineaId"></param>
		/// <returns>True if the entity is found; False otherwise.</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int albCliLineaId)
		{
			// Same dispatch as the one-argument overload, except the caller's sqlAccessType
			// decides instead of the connection setting. The connection's own SqlAccessType is not
			// read or changed.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(albCliLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(albCliLineaId);
		}

		
		
		/// <summary>
		/// Loads an entity by primary key using dynamic SQL. 
		/// </summary>
		/// <param name="albCliLineaId"></param>
		/// <returns>True if the entity is found; False otherwise.</returns>
		private bool LoadByPrimaryKeyDynamic(int albCliLineaId)
		{
			// Each call builds a new query from the overridable factory, so filters from an
			// earlier load do not carry over. A null result here fails on the next line.
			esErpAlbaranClienteLineasQuery query = this.GetDynamicQuery();
			// Filters on equality with the key column only. For albCliLineaId 42, the query
			// selects rows whose AlbCliLinea_Id is 42.
			query.Where(query.AlbCliLineaId == albCliLineaId);
			// Returns the query's Load result. When the query was prepared with InitQuery, loaded
			// rows pass through OnQueryLoaded, so a result with more than one row throws instead
			// of returning.
			return query.Load();	
		}
		
		/// <summary>
		/// Loads an entity by primary key using a stored procedure. 
		/// </summary>
		/// <param name="albCliLineaId"></param>
		/// <returns>True if the entity is found; False otherwise.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(int albCliLineaId)
		{
			// A new parameter set for each call; it holds exactly one entry, the key.
			esParameters parms = new esParameters();
						
			// The parameter name is the column name AlbCliLinea_Id, not the property name. The
			// stored procedure has to declare a parameter under that name for the key to bind.
			parms.Add("AlbCliLinea_Id", albCliLineaId); 

			// The procedure name comes from es.spLoadByPrimaryKey and is not built here. The base
			// Load returns whether a row was found, and that becomes this method's result.
			return base.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);			
		}
		
		#endregion
			
				
		
		#region SetProperties
		
		/// <summary>
		/// Fills in properties with the specified values. Properties not referenced in
		/// the table remains unchanged. 
		/// <br/><br/>
		/// Values is a dictionary with the string property name as a key and the property value in value.
		/// </summary>
		/// <param name='values'>
		/// </param>
		public override void SetProperties(IDictionary values)  
		{
			// Each key is cast to string by the foreach, so a non-string key throws
			// InvalidCastException. Values are applied one at a time in the dictionary's
			// enumeration order. If one name throws "not found", the values already applied stay
			// set, and the rest are never applied.
			foreach (string propertyName in values.Keys)        
				this.SetProperty(propertyName, values[propertyName]);
		}
		
		/// <summary>
		/// Fills in property with the specified value. If property is not referenced in
		/// the table remains will thrown an error.
		/// </summary>
		/// <param name='name'></param>
		/// <param name='value'></param>
		public override void SetProperty(string name, object value)		
		{
			// Creates a new row on demand, so SetProperty works on an entity built with the
			// parameterless constructor. After the first call the row exists and this step is
			// skipped.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up by property name, for example "AlbCliLineaPrecio", not by column
			// name such as "AlbCliLinea_Precio". A column name passed here usually finds no
			// metadata entry and falls through to the raw-row branch further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);         
			if (col != null)         
			{            
				// Null and string values go to the text view; everything else goes to the typed
				// branch. For example, null for AlbCliLineaCantidad reaches
				// str.AlbCliLineaCantidad, which stores null. The string "3" is parsed to 3m
				// there.
				if (value == null || value.GetType().ToString() == "System.String")
				{  
					// Use the strongly typed property
					switch (name)             
					{
						// For the key column, the string "42" is parsed by Convert.ToInt32 and
						// stored as 42, while "" or null stores null. A non-numeric string such as
						// "x" throws FormatException from the string view.
						case "AlbCliLineaId": this.str.AlbCliLineaId = (string)value; break;                          
						// Goes through str and then through the entity property, so a text value
						// for the delivery-header key also clears the cached related header object
						// whenever the typed setter's base call returns true.
						case "AlbCliLineaAlbaranFk": this.str.AlbCliLineaAlbaranFk = (string)value; break;                          
						// For string columns, a non-empty string is stored unchanged. An empty
						// string is stored as null, because the string view treats length 0 the
						// same as null.
						case "AlbCliLineaCodArticulo": this.str.AlbCliLineaCodArticulo = (string)value; break;                          
						case "AlbCliLineaAtributo1": this.str.AlbCliLineaAtributo1 = (string)value; break;                          
						case "AlbCliLineaAtributo2": this.str.AlbCliLineaAtributo2 = (string)value; break;                          
						case "AlbCliLineaMovimientoFk": this.str.AlbCliLineaMovimientoFk = (string)value; break;                          
						case "AlbCliLineaCaracteristica1": this.str.AlbCliLineaCaracteristica1 = (string)value; break;                          
						case "AlbCliLineaCaracteristica2": this.str.AlbCliLineaCaracteristica2 = (string)value; break;                          
						case "AlbCliLineaLoteProducto": this.str.AlbCliLineaLoteProducto = (string)value; break;                          
						// Decimal columns such as this one are parsed with Convert.ToDecimal under
						// the current culture, so the decimal separator the text must use depends
						// on the thread's culture.
						case "AlbCliLineaPrecio": this.str.AlbCliLineaPrecio = (string)value; break;                          
						case "AlbCliLineaCantidad": this.str.AlbCliLineaCantidad = (string)value; break;                          
						case "AlbCliLineaPorcDto": this.str.AlbCliLineaPorcDto = (string)value; break;                          
						case "AlbCliLineaPorcIVA": this.str.AlbCliLineaPorcIVA = (string)value; break;                          
						case "AlbCliLineaTotal": this.str.AlbCliLineaTotal = (string)value; break;                          
						// The date column is parsed by Convert.ToDateTime under the current
						// culture. An unparseable text throws FormatException instead of leaving
						// the old value in place.
						case "AlbCliLineaFechaCaducidad": this.str.AlbCliLineaFechaCaducidad = (string)value; break;                          
						case "AlbCliLineaDctoLineal": this.str.AlbCliLineaDctoLineal = (string)value; break;                          
						case "AlbCliLineaProdatributo1Nombre": this.str.AlbCliLineaProdatributo1Nombre = (string)value; break;                          
						case "AlbCliLineaProdatributo2Nombre": this.str.AlbCliLineaProdatributo2Nombre = (string)value; break;                          
						case "AlbCliLineaProdCaracteristica1Nombre": this.str.AlbCliLineaProdCaracteristica1Nombre = (string)value; break;                          
						case "AlbCliLineaProdCaracteristica2Nombre": this.str.AlbCliLineaProdCaracteristica2Nombre = (string)value; break;                          
						case "AlbCliLineaProdcodFamilia": this.str.AlbCliLineaProdcodFamilia = (string)value; break;                          
						case "AlbCliLineaProdFamiliaDescripcion": this.str.AlbCliLineaProdFamiliaDescripcion = (string)value; break;                          
						case "AlbCliLineaCodAlmacen": this.str.AlbCliLineaCodAlmacen = (string)value; break;                          
						case "AlbCliLineaAlmacenNombre": this.str.AlbCliLineaAlmacenNombre = (string)value; break;                          
						// Boolean columns parse through Convert.ToBoolean, which accepts "True" or
						// "false" in any case but throws FormatException for "1" or "yes".
						case "AlbCliLineaProdcaduca": this.str.AlbCliLineaProdcaduca = (string)value; break;                          
						case "AlbCliLineaProdlote": this.str.AlbCliLineaProdlote = (string)value; break;                          
						case "AlbCliLineaProdtallaColor": this.str.AlbCliLineaProdtallaColor = (string)value; break;                          
						case "AlbCliLineaOrden": this.str.AlbCliLineaOrden = (string)value; break;                          
						case "AlbCliLineaProdDescripcion": this.str.AlbCliLineaProdDescripcion = (string)value; break;                          
						case "AlbCliLineaProdCodBarras": this.str.AlbCliLineaProdCodBarras = (string)value; break;                          
						case "AlbCliLineaPrecioIva": this.str.AlbCliLineaPrecioIva = (string)value; break;                          
						case "AlbCliLineaProdNumSerie": this.str.AlbCliLineaProdNumSerie = (string)value; break;                          
						case "AlbCliLineaPrecioCosto": this.str.AlbCliLineaPrecioCosto = (string)value; break;                          
						case "AlbCliLineaTipoProducto": this.str.AlbCliLineaTipoProducto = (string)value; break;                          
						case "AlbCliLineaOferta": this.str.AlbCliLineaOferta = (string)value; break;                          
						case "AlbCliLineaIdLineaOferta": this.str.AlbCliLineaIdLineaOferta = (string)value; break;                          
						case "AlbCliLineaCodseccion": this.str.AlbCliLineaCodseccion = (string)value; break;                          
						case "AlbCliLineaCodTarifa": this.str.AlbCliLineaCodTarifa = (string)value; break;                          
						case "AlbCliLineaCapitulo": this.str.AlbCliLineaCapitulo = (string)value; break;                          
						case "AlbCliLineaMargen": this.str.AlbCliLineaMargen = (string)value; break;                          
						case "AlbCliLineaCuotaIva": this.str.AlbCliLineaCuotaIva = (string)value; break;                          
						case "AlbCliLineaCuotaIvaTotal": this.str.AlbCliLineaCuotaIvaTotal = (string)value; break;                          
						case "AlbCliLineaTotalIva": this.str.AlbCliLineaTotalIva = (string)value; break;                          
						case "AlbCliLineaPedidoLineaId": this.str.AlbCliLineaPedidoLineaId = (string)value; break;                          
						case "AlbCliLineaDescLarga": this.str.AlbCliLineaDescLarga = (string)value; break;                          
						case "AlbCliLineaRefProveedor": this.str.AlbCliLineaRefProveedor = (string)value; break;                          
						// The case label keeps the capital L of ALbCliLineaReferenciaWeb, and
						// switch matching is case-sensitive. A caller spelling it
						// "AlbCliLineaReferenciaWeb" finds no metadata entry by that name unless
						// the metadata lookup ignores case.
						case "ALbCliLineaReferenciaWeb": this.str.ALbCliLineaReferenciaWeb = (string)value; break;                          
						case "AlbCliLineaPorcentRet": this.str.AlbCliLineaPorcentRet = (string)value; break;                          
						case "AlbCliLineaImpRetencion": this.str.AlbCliLineaImpRetencion = (string)value; break;                          
						case "AlbCliLineaCostoMedio": this.str.AlbCliLineaCostoMedio = (string)value; break;                          
						case "AlbCliLineaLineafacFk": this.str.AlbCliLineaLineafacFk = (string)value; break;                          
						case "AlbCliLineaDesglosePadre": this.str.AlbCliLineaDesglosePadre = (string)value; break;                          
						case "AlbCliLineaDesgloseIdPadre": this.str.AlbCliLineaDesgloseIdPadre = (string)value; break;                          
						case "AlbCliLineaDesglosePrecio": this.str.AlbCliLineaDesglosePrecio = (string)value; break;                          
						case "AlbCliLineaDesglosePrecioIVA": this.str.AlbCliLineaDesglosePrecioIVA = (string)value; break;                          
						case "AlbCliLineaDescAnidados": this.str.AlbCliLineaDescAnidados = (string)value; break;                          
						case "AlbcliLineaUndesAlquiler": this.str.AlbcliLineaUndesAlquiler = (string)value; break;                          
						case "AlbcliLineaOrdenCapitulo": this.str.AlbcliLineaOrdenCapitulo = (string)value; break;                          
						case "AlbcliLineaIdPadre": this.str.AlbcliLineaIdPadre = (string)value; break;                          
						case "AlbcliLineaEsCapitulo": this.str.AlbcliLineaEsCapitulo = (string)value; break;                          
						// This property name has no AlbCliLinea prefix. Its column, seleccionado,
						// is also written in lower case in the typed property below.
						case "Seleccionado": this.str.Seleccionado = (string)value; break;                          
						case "AlbcliLineaTasa": this.str.AlbcliLineaTasa = (string)value; break;                          
						case "AlbcliLineaIdPadreTasa": this.str.AlbcliLineaIdPadreTasa = (string)value; break;                          
						case "AlbcliLineaOrdenCapPre": this.str.AlbcliLineaOrdenCapPre = (string)value; break;                          
						case "AlbcliLineaParteId": this.str.AlbcliLineaParteId = (string)value; break;                          
						case "AlbclilineaAcuentaId": this.str.AlbclilineaAcuentaId = (string)value; break;                          
						case "AlbclilineaMovRetal": this.str.AlbclilineaMovRetal = (string)value; break;                          
						case "AlbclilineaDepartamentoFk": this.str.AlbclilineaDepartamentoFk = (string)value; break;                          
						case "AlbclilineaDepartamentoGastoFk": this.str.AlbclilineaDepartamentoGastoFk = (string)value; break;                          
						case "AlbclilineaNumPercha": this.str.AlbclilineaNumPercha = (string)value; break;                          
						case "AlbclilineaAnticipoPed": this.str.AlbclilineaAnticipoPed = (string)value; break;                          
						case "AlbclilineaBulto": this.str.AlbclilineaBulto = (string)value; break;                          
						case "AlbclilineaPadreManuFk": this.str.AlbclilineaPadreManuFk = (string)value; break;                          
						case "AlbclilineaUnidadesPiezas": this.str.AlbclilineaUnidadesPiezas = (string)value; break;                          
						case "AlbclilineaMedida1": this.str.AlbclilineaMedida1 = (string)value; break;                          
						case "AlbclilineaMedida2": this.str.AlbclilineaMedida2 = (string)value; break;                          
						case "AlbclilineaMedida3": this.str.AlbclilineaMedida3 = (string)value; break;                          
						case "AlbclilineaLibre": this.str.AlbclilineaLibre = (string)value; break;                          
						case "AlbclilineaAlqlineaFk": this.str.AlbclilineaAlqlineaFk = (string)value; break;                          
						// Names that have metadata but no case label here fall through and change
						// nothing, with no exception. The row-version column is one of them, so
						// null or a string for AlbcliLineaRowversion is silently ignored.
						default: break;		
					}
        		}
				else 
				{
					// Use loosely typed
					switch (name)            
					{                
						// The typed branch compares the value's full runtime type name. Only an
						// exact System.Int32 is written here. A long or short 42 for AlbCliLineaId
						// fails the test, nothing is stored, and no error is raised.
						case "AlbCliLineaId":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaId = (System.Nullable<int>)value;
			
							break;				
						// Assigns through the typed property, so an int for the delivery-header
						// key also runs that setter's cache clearing.
						case "AlbCliLineaAlbaranFk":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaAlbaranFk = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaAtributo1":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaAtributo1 = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaAtributo2":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaAtributo2 = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaMovimientoFk":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaMovimientoFk = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaCaracteristica1":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaCaracteristica1 = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaCaracteristica2":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaCaracteristica2 = (System.Nullable<int>)value;
			
							break;				
						// Decimal columns accept only a boxed System.Decimal. An int 5 or a double
						// 5.0 for AlbCliLineaPrecio is silently ignored; the caller must pass 5m.
						case "AlbCliLineaPrecio":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaPrecio = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaCantidad":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaCantidad = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaPorcDto":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaPorcDto = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaPorcIVA":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaPorcIVA = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaTotal":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaTotal = (System.Nullable<decimal>)value;
			
							break;				
						// Only a boxed DateTime is accepted for the expiry column. A
						// DateTimeOffset or a date string does not take this path; strings go to
						// the string branch instead.
						case "AlbCliLineaFechaCaducidad":                  
							if (value == null || value.GetType().ToString() == "System.DateTime")                     
								this.AlbCliLineaFechaCaducidad = (System.Nullable<DateTime>)value;
			
							break;				
						case "AlbCliLineaDctoLineal":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaDctoLineal = (System.Nullable<decimal>)value;
			
							break;				
						// Boolean columns accept only System.Boolean. An int 1 for
						// AlbCliLineaProdcaduca leaves the column unchanged.
						case "AlbCliLineaProdcaduca":                  
							if (value == null || value.GetType().ToString() == "System.Boolean")                     
								this.AlbCliLineaProdcaduca = (System.Nullable<bool>)value;
			
							break;				
						case "AlbCliLineaProdlote":                  
							if (value == null || value.GetType().ToString() == "System.Boolean")                     
								this.AlbCliLineaProdlote = (System.Nullable<bool>)value;
			
							break;				
						case "AlbCliLineaProdtallaColor":                  
							if (value == null || value.GetType().ToString() == "System.Boolean")                     
								this.AlbCliLineaProdtallaColor = (System.Nullable<bool>)value;
			
							break;				
						// The ordering column is decimal, not integer, so an int value such as 3
						// does not match here and is dropped. Pass 3m.
						case "AlbCliLineaOrden":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaOrden = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaPrecioIva":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaPrecioIva = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaProdNumSerie":                  
							if (value == null || value.GetType().ToString() == "System.Boolean")                     
								this.AlbCliLineaProdNumSerie = (System.Nullable<bool>)value;
			
							break;				
						case "AlbCliLineaPrecioCosto":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaPrecioCosto = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaOferta":                  
							if (value == null || value.GetType().ToString() == "System.Boolean")                     
								this.AlbCliLineaOferta = (System.Nullable<bool>)value;
			
							break;				
						case "AlbCliLineaIdLineaOferta":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaIdLineaOferta = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaMargen":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaMargen = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaCuotaIva":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaCuotaIva = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaCuotaIvaTotal":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaCuotaIvaTotal = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaTotalIva":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaTotalIva = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaPedidoLineaId":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaPedidoLineaId = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaPorcentRet":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaPorcentRet = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaImpRetencion":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaImpRetencion = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaCostoMedio":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaCostoMedio = (System.Nullable<decimal>)value;
			
							break;				
						// An int for the invoice-line key is written through the typed property,
						// which clears the cached invoice-line object when the base setter returns
						// true.
						case "AlbCliLineaLineafacFk":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaLineafacFk = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaDesglosePadre":                  
							if (value == null || value.GetType().ToString() == "System.Boolean")                     
								this.AlbCliLineaDesglosePadre = (System.Nullable<bool>)value;
			
							break;				
						case "AlbCliLineaDesgloseIdPadre":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbCliLineaDesgloseIdPadre = (System.Nullable<int>)value;
			
							break;				
						case "AlbCliLineaDesglosePrecio":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaDesglosePrecio = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbCliLineaDesglosePrecioIVA":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbCliLineaDesglosePrecioIVA = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbcliLineaUndesAlquiler":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbcliLineaUndesAlquiler = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbcliLineaOrdenCapitulo":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbcliLineaOrdenCapitulo = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbcliLineaIdPadre":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbcliLineaIdPadre = (System.Nullable<int>)value;
			
							break;				
						case "AlbcliLineaEsCapitulo":                  
							if (value == null || value.GetType().ToString() == "System.Boolean")                     
								this.AlbcliLineaEsCapitulo = (System.Nullable<bool>)value;
			
							break;				
						case "Seleccionado":                  
							if (value == null || value.GetType().ToString() == "System.Boolean")                     
								this.Seleccionado = (System.Nullable<bool>)value;
			
							break;				
						case "AlbcliLineaTasa":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbcliLineaTasa = (System.Nullable<int>)value;
			
							break;				
						case "AlbcliLineaIdPadreTasa":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbcliLineaIdPadreTasa = (System.Nullable<int>)value;
			
							break;				
						// The row-version column can only be set through this typed branch, and
						// only with a byte array, whose runtime type name is "System.Byte[]". The
						// string branch has no case for it.
						case "AlbcliLineaRowversion":                  
							if (value == null || value.GetType().ToString() == "System.Byte[]")                     
								this.AlbcliLineaRowversion = (System.Byte[])value;
			
							break;				
						case "AlbcliLineaOrdenCapPre":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbcliLineaOrdenCapPre = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbcliLineaParteId":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbcliLineaParteId = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaAcuentaId":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaAcuentaId = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaMovRetal":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaMovRetal = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaDepartamentoFk":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaDepartamentoFk = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaDepartamentoGastoFk":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaDepartamentoGastoFk = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaNumPercha":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaNumPercha = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaAnticipoPed":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaAnticipoPed = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaBulto":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaBulto = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaPadreManuFk":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaPadreManuFk = (System.Nullable<int>)value;
			
							break;				
						case "AlbclilineaUnidadesPiezas":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbclilineaUnidadesPiezas = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbclilineaMedida1":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbclilineaMedida1 = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbclilineaMedida2":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbclilineaMedida2 = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbclilineaMedida3":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbclilineaMedida3 = (System.Nullable<decimal>)value;
			
							break;				
						case "AlbclilineaLibre":                  
							if (value == null || value.GetType().ToString() == "System.Decimal")                     
								this.AlbclilineaLibre = (System.Nullable<decimal>)value;
			
							break;				
						// The self-referencing link to another line of this same table. Setting it
						// through this typed setter clears the cached parent line object when the
						// base setter returns true.
						case "AlbclilineaAlqlineaFk":                  
							if (value == null || value.GetType().ToString() == "System.Int32")                     
								this.AlbclilineaAlqlineaFk = (System.Nullable<int>)value;
			
							break;				
						// Names with metadata whose value type has no matching case end up here.
						// For example, a non-string value for a string column such as
						// AlbCliLineaCodArticulo is silently ignored.
						default:
							break;
					}
				}		
			}
			else if (this.Row.Table.Columns.Contains(name))        
			{            
				// Reached only when no metadata property has this name but the underlying
				// DataTable has a column with it, for example an extra column brought in by a
				// custom query. The value is stored raw, with no type check or conversion.
				this.Row[name] = value;        
			}        
			else throw new Exception("SetProperty Error: '" + name + "' not found");
		}
		
				
		
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Id
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaId
		{
			// All getters return null when the column holds DBNull, which is why every value-type
			// column is exposed as Nullable.
			get
		    {
				// Reads the key column. For an entity created by AddNew and not yet saved, the
				// value is whatever the new row holds, which may be null.
				return base.GetSystemInt32("AlbCliLinea_Id");
			}
			
			set
			{
				// Writing the key goes straight to the column. Unlike the foreign-key setters
				// below, nothing cached depends on it here.
				base.SetSystemInt32("AlbCliLinea_Id", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_albaran_fk
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaAlbaranFk
		{
			get
		    {
				// Key of the delivery header this line belongs to. A related header object may be
				// cached in _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk.
				return base.GetSystemInt32("AlbCliLinea_albaran_fk");
			}
			
			set
			{	
				// SetSystemInt32 returns a bool. Only when it returns true is the cached header
				// reference dropped, so the entity never keeps a related object that belongs to a
				// different key.
				if(base.SetSystemInt32("AlbCliLinea_albaran_fk", value))
				{
					this._UpToErpAlbaranClienteByAlbCliLineaAlbaranFk = null;
				}
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_CodArticulo
		/// </summary>
		virtual public System.String AlbCliLineaCodArticulo
		{
			get
		    {
				// String getters return the column text as stored, including an empty string. Null
				// comes back only for DBNull, unlike the str view, which turns null into "".
				return base.GetSystemString("AlbCliLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodArticulo", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Atributo1
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaAtributo1
		{
			get
		    {
				return base.GetSystemInt32("AlbCliLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Atributo1", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Atributo2
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaAtributo2
		{
			get
		    {
				return base.GetSystemInt32("AlbCliLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Atributo2", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_movimiento_fk
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaMovimientoFk
		{
			get
		    {
				return base.GetSystemInt32("AlbCliLinea_movimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_movimiento_fk", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Caracteristica1
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaCaracteristica1
		{
			get
		    {
				return base.GetSystemInt32("AlbCliLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Caracteristica1", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Caracteristica2
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaCaracteristica2
		{
			get
		    {
				return base.GetSystemInt32("AlbCliLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Caracteristica2", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_LoteProducto
		/// </summary>
		virtual public System.String AlbCliLineaLoteProducto
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_LoteProducto", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Precio
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaPrecio
		{
			get
		    {
				// Decimal getter with no rounding or scaling here. A stored 12.50 comes back as
				// 12.50m.
				return base.GetSystemDecimal("AlbCliLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Precio", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Cantidad
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaCantidad
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Cantidad", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_PorcDto
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaPorcDto
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcDto", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_PorcIVA
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaPorcIVA
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcIVA", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Total
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaTotal
		{
			get
		    {
				// The total is stored independently. No code in this class computes it from price,
				// quantity, discount or tax, so each of those columns has to be set explicitly.
				return base.GetSystemDecimal("AlbCliLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Total", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_FechaCaducidad
		/// </summary>
		virtual public System.Nullable<DateTime> AlbCliLineaFechaCaducidad
		{
			get
		    {
				// Returns the DateTime exactly as the base helper reads it from the row. Any
				// time-zone or kind handling depends on the provider.
				return base.GetSystemDateTime("AlbCliLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("AlbCliLinea_FechaCaducidad", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_DctoLineal
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaDctoLineal
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_DctoLineal", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Prodatributo1Nombre
		/// </summary>
		virtual public System.String AlbCliLineaProdatributo1Nombre
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Prodatributo1Nombre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Prodatributo2Nombre
		/// </summary>
		virtual public System.String AlbCliLineaProdatributo2Nombre
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Prodatributo2Nombre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_ProdCaracteristica1Nombre
		/// </summary>
		virtual public System.String AlbCliLineaProdCaracteristica1Nombre
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdCaracteristica1Nombre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_ProdCaracteristica2Nombre
		/// </summary>
		virtual public System.String AlbCliLineaProdCaracteristica2Nombre
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdCaracteristica2Nombre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_ProdcodFamilia
		/// </summary>
		virtual public System.String AlbCliLineaProdcodFamilia
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdcodFamilia", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public System.String AlbCliLineaProdFamiliaDescripcion
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdFamiliaDescripcion", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_CodAlmacen
		/// </summary>
		virtual public System.String AlbCliLineaCodAlmacen
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodAlmacen", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_AlmacenNombre
		/// </summary>
		virtual public System.String AlbCliLineaAlmacenNombre
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_AlmacenNombre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Prodcaduca
		/// </summary>
		virtual public System.Nullable<bool> AlbCliLineaProdcaduca
		{
			get
		    {
				// Nullable bool, so a DBNull flag is neither true nor false. Callers testing it
				// with == true treat null as false.
				return base.GetSystemBoolean("AlbCliLinea_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Prodcaduca", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Prodlote
		/// </summary>
		virtual public System.Nullable<bool> AlbCliLineaProdlote
		{
			get
		    {
				return base.GetSystemBoolean("AlbCliLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Prodlote", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_ProdtallaColor
		/// </summary>
		virtual public System.Nullable<bool> AlbCliLineaProdtallaColor
		{
			get
		    {
				return base.GetSystemBoolean("AlbCliLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_ProdtallaColor", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_orden
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaOrden
		{
			get
		    {
				// Line ordering is held as a decimal, so values between existing lines, such as
				// 1.5 between 1 and 2, can be stored.
				return base.GetSystemDecimal("AlbCliLinea_orden");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_orden", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_prodDescripcion
		/// </summary>
		virtual public System.String AlbCliLineaProdDescripcion
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_prodDescripcion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_prodDescripcion", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_prodCodBarras
		/// </summary>
		virtual public System.String AlbCliLineaProdCodBarras
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_prodCodBarras");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_prodCodBarras", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_PrecioIva
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaPrecioIva
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PrecioIva", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_prodNumSerie
		/// </summary>
		virtual public System.Nullable<bool> AlbCliLineaProdNumSerie
		{
			get
		    {
				return base.GetSystemBoolean("AlbCliLinea_prodNumSerie");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_prodNumSerie", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_precioCosto
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaPrecioCosto
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_precioCosto");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_precioCosto", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_tipoProducto
		/// </summary>
		virtual public System.String AlbCliLineaTipoProducto
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_tipoProducto");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_tipoProducto", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_oferta
		/// </summary>
		virtual public System.Nullable<bool> AlbCliLineaOferta
		{
			get
		    {
				return base.GetSystemBoolean("AlbCliLinea_oferta");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_oferta", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_idLineaOferta
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaIdLineaOferta
		{
			get
		    {
				return base.GetSystemInt32("AlbCliLinea_idLineaOferta");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_idLineaOferta", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_codseccion
		/// </summary>
		virtual public System.String AlbCliLineaCodseccion
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_codseccion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_codseccion", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_CodTarifa
		/// </summary>
		virtual public System.String AlbCliLineaCodTarifa
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_CodTarifa");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodTarifa", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_capitulo
		/// </summary>
		virtual public System.String AlbCliLineaCapitulo
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_capitulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_capitulo", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_margen
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaMargen
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_margen");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_margen", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_CuotaIva
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaCuotaIva
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CuotaIva", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_CuotaIvaTotal
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaCuotaIvaTotal
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CuotaIvaTotal", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_TotalIva
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaTotalIva
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_TotalIva", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_PedidoLinea_Id
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaPedidoLineaId
		{
			get
		    {
				return base.GetSystemInt32("AlbCliLinea_PedidoLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_PedidoLinea_Id", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Desc_Larga
		/// </summary>
		virtual public System.String AlbCliLineaDescLarga
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_Desc_Larga");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Desc_Larga", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_RefProveedor
		/// </summary>
		virtual public System.String AlbCliLineaRefProveedor
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_RefProveedor");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_RefProveedor", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.ALbCliLinea_ReferenciaWeb
		/// </summary>
		virtual public System.String ALbCliLineaReferenciaWeb
		{
			get
		    {
				// The column name keeps the capital L of ALbCliLinea_ReferenciaWeb exactly as the
				// string passes it to the base helper. The property name keeps the same spelling.
				return base.GetSystemString("ALbCliLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("ALbCliLinea_ReferenciaWeb", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_PorcentRet
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaPorcentRet
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_PorcentRet");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcentRet", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_ImpRetencion
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaImpRetencion
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_ImpRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_ImpRetencion", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_CostoMedio
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaCostoMedio
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_CostoMedio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CostoMedio", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_lineafac_fk
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaLineafacFk
		{
			get
		    {
				// Link to an invoice line. A cached invoice-line object sits in
				// _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk.
				return base.GetSystemInt32("AlbCliLinea_lineafac_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("AlbCliLinea_lineafac_fk", value))
				{
					// Drops the cached invoice-line object only when the base setter returns true.
					// Assigning the same value again leaves the cache as it was.
					this._UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk = null;
				}
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Desglose_Padre
		/// </summary>
		virtual public System.Nullable<bool> AlbCliLineaDesglosePadre
		{
			get
		    {
				return base.GetSystemBoolean("AlbCliLinea_Desglose_Padre");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Desglose_Padre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Desglose_Id_Padre
		/// </summary>
		virtual public System.Nullable<int> AlbCliLineaDesgloseIdPadre
		{
			get
		    {
				// Integer key of a parent line, stored as a plain int. Unlike the foreign keys
				// with cache fields, this setter clears no cached object.
				return base.GetSystemInt32("AlbCliLinea_Desglose_Id_Padre");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Desglose_Id_Padre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Desglose_Precio
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaDesglosePrecio
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_Desglose_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Desglose_Precio", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_Desglose_PrecioIVA
		/// </summary>
		virtual public System.Nullable<decimal> AlbCliLineaDesglosePrecioIVA
		{
			get
		    {
				return base.GetSystemDecimal("AlbCliLinea_Desglose_PrecioIVA");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Desglose_PrecioIVA", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbCliLinea_DescAnidados
		/// </summary>
		virtual public System.String AlbCliLineaDescAnidados
		{
			get
		    {
				return base.GetSystemString("AlbCliLinea_DescAnidados");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_DescAnidados", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_Undes_Alquiler
		/// </summary>
		virtual public System.Nullable<decimal> AlbcliLineaUndesAlquiler
		{
			get
		    {
				return base.GetSystemDecimal("AlbcliLinea_Undes_Alquiler");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_Undes_Alquiler", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_Orden_Capitulo
		/// </summary>
		virtual public System.Nullable<decimal> AlbcliLineaOrdenCapitulo
		{
			get
		    {
				return base.GetSystemDecimal("AlbcliLinea_Orden_Capitulo");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_Orden_Capitulo", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_id_padre
		/// </summary>
		virtual public System.Nullable<int> AlbcliLineaIdPadre
		{
			get
		    {
				// Another parent reference held as a plain integer column. No related-object cache
				// is attached to it.
				return base.GetSystemInt32("AlbcliLinea_id_padre");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_id_padre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_es_capitulo
		/// </summary>
		virtual public System.Nullable<bool> AlbcliLineaEsCapitulo
		{
			get
		    {
				return base.GetSystemBoolean("AlbcliLinea_es_capitulo");
			}
			
			set
			{
				base.SetSystemBoolean("AlbcliLinea_es_capitulo", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.seleccionado
		/// </summary>
		virtual public System.Nullable<bool> Seleccionado
		{
			get
		    {
				// The column name here is the lower-case seleccionado, without the table's usual
				// prefix. The property name starts with a capital letter.
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_tasa
		/// </summary>
		virtual public System.Nullable<int> AlbcliLineaTasa
		{
			get
		    {
				return base.GetSystemInt32("AlbcliLinea_tasa");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_tasa", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_id_padre_tasa
		/// </summary>
		virtual public System.Nullable<int> AlbcliLineaIdPadreTasa
		{
			get
		    {
				return base.GetSystemInt32("AlbcliLinea_id_padre_tasa");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_id_padre_tasa", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_Rowversion
		/// </summary>
		virtual public System.Byte[] AlbcliLineaRowversion
		{
			get
		    {
				// The row version is a byte array, read and written by reference through the base
				// helpers. Neither the string view nor the string branch of SetProperty covers it.
				return base.GetSystemByteArray("AlbcliLinea_Rowversion");
			}
			
			set
			{
				// The setter stores the array passed in. Whether the base helper copies it is
				// decided outside this class.
				base.SetSystemByteArray("AlbcliLinea_Rowversion", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_orden_cap_pre
		/// </summary>
		virtual public System.Nullable<decimal> AlbcliLineaOrdenCapPre
		{
			get
		    {
				return base.GetSystemDecimal("AlbcliLinea_orden_cap_pre");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_orden_cap_pre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.AlbcliLinea_parte_id
		/// </summary>
		virtual public System.Nullable<int> AlbcliLineaParteId
		{
			get
		    {
				// Key of a related work-order record, with a cached object in
				// _UpToErpPartesAvisoByAlbcliLineaParteId.
				return base.GetSystemInt32("AlbcliLinea_parte_id");
			}
			
			set
			{	
				if(base.SetSystemInt32("AlbcliLinea_parte_id", value))
				{
					// Clears the cached related work-order object only when SetSystemInt32 returns
					// true for this column.
					this._UpToErpPartesAvisoByAlbcliLineaParteId = null;
				}
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_acuenta_id
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaAcuentaId
		{
			get
		    {
				return base.GetSystemInt32("Albclilinea_acuenta_id");
			}
			
			set
			{	
				if(base.SetSystemInt32("Albclilinea_acuenta_id", value))
				{
					// Same pattern for the advance-payment link: the cached ErpAcuentasPresupuesto
					// object is dropped only when the base setter returns true.
					this._UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId = null;
				}
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_mov_retal
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaMovRetal
		{
			get
		    {
				return base.GetSystemInt32("Albclilinea_mov_retal");
			}
			
			set
			{
				base.SetSystemInt32("Albclilinea_mov_retal", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_departamento_fk
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaDepartamentoFk
		{
			get
		    {
				return base.GetSystemInt32("Albclilinea_departamento_fk");
			}
			
			set
			{	
				if(base.SetSystemInt32("Albclilinea_departamento_fk", value))
				{
					// Drops the cached department object. The separate expense-department key
					// below has no cache field and clears nothing.
					this._UpToErpDepartamentosByAlbclilineaDepartamentoFk = null;
				}
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_departamento_gasto_fk
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaDepartamentoGastoFk
		{
			get
		    {
				return base.GetSystemInt32("Albclilinea_departamento_gasto_fk");
			}
			
			set
			{
				// Unlike the department key above, setting this column touches no cached object,
				// because no related field is declared for it.
				base.SetSystemInt32("Albclilinea_departamento_gasto_fk", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_num_percha
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaNumPercha
		{
			get
		    {
				return base.GetSystemInt32("Albclilinea_num_percha");
			}
			
			set
			{
				base.SetSystemInt32("Albclilinea_num_percha", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_anticipo_ped
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaAnticipoPed
		{
			get
		    {
				return base.GetSystemInt32("Albclilinea_anticipo_ped");
			}
			
			set
			{
				base.SetSystemInt32("Albclilinea_anticipo_ped", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.albclilinea_bulto
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaBulto
		{
			get
		    {
				// The column name is all lower case, albclilinea_bulto, so it differs in case from
				// the property name AlbclilineaBulto. The exact string is what reaches the base
				// helper.
				return base.GetSystemInt32("albclilinea_bulto");
			}
			
			set
			{
				base.SetSystemInt32("albclilinea_bulto", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_padre_manu_fk
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaPadreManuFk
		{
			get
		    {
				return base.GetSystemInt32("Albclilinea_padre_manu_fk");
			}
			
			set
			{
				base.SetSystemInt32("Albclilinea_padre_manu_fk", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_unidades_piezas
		/// </summary>
		virtual public System.Nullable<decimal> AlbclilineaUnidadesPiezas
		{
			get
		    {
				return base.GetSystemDecimal("Albclilinea_unidades_piezas");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_unidades_piezas", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_medida1
		/// </summary>
		virtual public System.Nullable<decimal> AlbclilineaMedida1
		{
			get
		    {
				return base.GetSystemDecimal("Albclilinea_medida1");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_medida1", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_medida2
		/// </summary>
		virtual public System.Nullable<decimal> AlbclilineaMedida2
		{
			get
		    {
				return base.GetSystemDecimal("Albclilinea_medida2");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_medida2", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_medida3
		/// </summary>
		virtual public System.Nullable<decimal> AlbclilineaMedida3
		{
			get
		    {
				return base.GetSystemDecimal("Albclilinea_medida3");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_medida3", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_libre
		/// </summary>
		virtual public System.Nullable<decimal> AlbclilineaLibre
		{
			get
		    {
				return base.GetSystemDecimal("Albclilinea_libre");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_libre", value);
			}
		}
		
			
		/// <summary>
		/// Maps to Erp_AlbaranClienteLineas.Albclilinea_alqlinea_fk
		/// </summary>
		virtual public System.Nullable<int> AlbclilineaAlqlineaFk
		{
			get
		    {
				// Refers to a row of this same table type. The cache field holds an
				// ErpAlbaranClienteLineas, so a line can reference another line.
				return base.GetSystemInt32("Albclilinea_alqlinea_fk");
			}
			
			set
			{	
				if(base.SetSystemInt32("Albclilinea_alqlinea_fk", value))
				{
					// Clears the cached referenced line only when the base setter returns true, so
					// a changed reference is never paired with the old cached line.
					this._UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk = null;
				}
			}
		}
		
		
		#endregion
		
				
		
		#region String Properties
		
		
		/// <summary>
		/// The standard ComponentModel attribute hides the str view from property grids and
		/// designer binding lists, so only the typed properties show up there.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Creates the text view on first access and reuses it afterwards. Because the backing
			// field is not serialized, the first access after deserialization creates a new one.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// A text facade over the entity. Each member converts one column to and from a string, so
		/// callers such as SetProperty or UI code can work with plain text. It holds no values of
		/// its own; every read and write goes to the entity's typed properties.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{		
			/// <summary>
			/// Keeps a reference to the owning entity. All members read and write through it, so
			/// changes show up on the entity right away.
			/// </summary>
			public esStrings(esErpAlbaranClienteLineas entity)
			{
				this.entity = entity;
			}
		
			
			public System.String AlbCliLineaId
			{
				get
				{
					// Reads through the typed property, so whatever that property returns,
					// including null for DBNull, is what gets formatted.
					System.Nullable<int> data = entity.AlbCliLineaId;
					// Null becomes "", and 42 becomes "42". For integers the empty string
					// therefore always means the column is null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and "" both store null. Any other text goes to Convert.ToInt32, which
					// throws FormatException for "abc" and OverflowException for "3000000000",
					// because that is above Int32.MaxValue.
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaId = null;
					else
						entity.AlbCliLineaId = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaAlbaranFk
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaAlbaranFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Assigns through entity.AlbCliLineaAlbaranFk rather than writing the column,
					// so text input also runs that setter's cache clearing for the related header.
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaAlbaranFk = null;
					else
						entity.AlbCliLineaAlbaranFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCodArticulo;
					// For string columns both null and an empty stored text read back as "". The
					// setter then turns "" into null, so writing the read value back turns a
					// stored "" into null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Non-empty text is stored as is, including whitespace. "  " has length 2 and
					// is kept, not nulled.
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCodArticulo = null;
					else
						entity.AlbCliLineaCodArticulo = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaAtributo1
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaAtributo1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaAtributo1 = null;
					else
						entity.AlbCliLineaAtributo1 = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaAtributo2
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaAtributo2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaAtributo2 = null;
					else
						entity.AlbCliLineaAtributo2 = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaMovimientoFk
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaMovimientoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaMovimientoFk = null;
					else
						entity.AlbCliLineaMovimientoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaCaracteristica1
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaCaracteristica1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCaracteristica1 = null;
					else
						entity.AlbCliLineaCaracteristica1 = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaCaracteristica2
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaCaracteristica2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCaracteristica2 = null;
					else
						entity.AlbCliLineaCaracteristica2 = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaLoteProducto
			{
				get
				{
					System.String data = entity.AlbCliLineaLoteProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaLoteProducto = null;
					else
						entity.AlbCliLineaLoteProducto = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaPrecio
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaPrecio;
					// Convert.ToString formats the decimal with the current culture. 1234.5m reads
					// as "1234.5" under an invariant-style culture and as "1234,5" under one that
					// uses a comma separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so text produced by the
					// getter on the same thread parses back to the same value. Text formatted
					// under a different culture may fail or be read differently.
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaPrecio = null;
					else
						entity.AlbCliLineaPrecio = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaCantidad
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCantidad = null;
					else
						entity.AlbCliLineaCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaPorcDto
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaPorcDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaPorcDto = null;
					else
						entity.AlbCliLineaPorcDto = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaPorcIVA
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaPorcIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaPorcIVA = null;
					else
						entity.AlbCliLineaPorcIVA = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaTotal
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaTotal = null;
					else
						entity.AlbCliLineaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaFechaCaducidad
			{
				get
				{
					System.Nullable<DateTime> data = entity.AlbCliLineaFechaCaducidad;
					// Dates are formatted with the current culture's general pattern, so the text
					// includes a time part and depends on the thread's culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime uses the current culture. An unparseable string throws
					// FormatException, and the stored date is left unchanged.
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaFechaCaducidad = null;
					else
						entity.AlbCliLineaFechaCaducidad = Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbCliLineaDctoLineal
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaDctoLineal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaDctoLineal = null;
					else
						entity.AlbCliLineaDctoLineal = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdatributo1Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdatributo1Nombre = null;
					else
						entity.AlbCliLineaProdatributo1Nombre = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdatributo2Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdatributo2Nombre = null;
					else
						entity.AlbCliLineaProdatributo2Nombre = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCaracteristica1Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdCaracteristica1Nombre = null;
					else
						entity.AlbCliLineaProdCaracteristica1Nombre = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCaracteristica2Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdCaracteristica2Nombre = null;
					else
						entity.AlbCliLineaProdCaracteristica2Nombre = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.AlbCliLineaProdcodFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdcodFamilia = null;
					else
						entity.AlbCliLineaProdcodFamilia = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdFamiliaDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdFamiliaDescripcion = null;
					else
						entity.AlbCliLineaProdFamiliaDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaCodAlmacen
			{
				get
				{
					System.String data = entity.AlbCliLineaCodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCodAlmacen = null;
					else
						entity.AlbCliLineaCodAlmacen = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.AlbCliLineaAlmacenNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaAlmacenNombre = null;
					else
						entity.AlbCliLineaAlmacenNombre = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaProdcaduca
			{
				get
				{
					System.Nullable<bool> data = entity.AlbCliLineaProdcaduca;
					// A boolean formats as "True" or "False" with a capital first letter. Null
					// gives "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "FALSE" in any case, with surrounding
					// whitespace, but throws FormatException for "1", "0" or "si".
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdcaduca = null;
					else
						entity.AlbCliLineaProdcaduca = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbCliLineaProdlote
			{
				get
				{
					System.Nullable<bool> data = entity.AlbCliLineaProdlote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdlote = null;
					else
						entity.AlbCliLineaProdlote = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbCliLineaProdtallaColor
			{
				get
				{
					System.Nullable<bool> data = entity.AlbCliLineaProdtallaColor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdtallaColor = null;
					else
						entity.AlbCliLineaProdtallaColor = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbCliLineaOrden
			{
				get
				{
					// The decimal ordering value formats like the other decimals, so a fractional
					// position such as 1.5 keeps its fraction in the text.
					System.Nullable<decimal> data = entity.AlbCliLineaOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaOrden = null;
					else
						entity.AlbCliLineaOrden = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaProdDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdDescripcion = null;
					else
						entity.AlbCliLineaProdDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaProdCodBarras
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCodBarras;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdCodBarras = null;
					else
						entity.AlbCliLineaProdCodBarras = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaPrecioIva
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaPrecioIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaPrecioIva = null;
					else
						entity.AlbCliLineaPrecioIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaProdNumSerie
			{
				get
				{
					System.Nullable<bool> data = entity.AlbCliLineaProdNumSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaProdNumSerie = null;
					else
						entity.AlbCliLineaProdNumSerie = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbCliLineaPrecioCosto
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaPrecioCosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaPrecioCosto = null;
					else
						entity.AlbCliLineaPrecioCosto = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaTipoProducto
			{
				get
				{
					System.String data = entity.AlbCliLineaTipoProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaTipoProducto = null;
					else
						entity.AlbCliLineaTipoProducto = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaOferta
			{
				get
				{
					System.Nullable<bool> data = entity.AlbCliLineaOferta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaOferta = null;
					else
						entity.AlbCliLineaOferta = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbCliLineaIdLineaOferta
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaIdLineaOferta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaIdLineaOferta = null;
					else
						entity.AlbCliLineaIdLineaOferta = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaCodseccion
			{
				get
				{
					System.String data = entity.AlbCliLineaCodseccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCodseccion = null;
					else
						entity.AlbCliLineaCodseccion = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaCodTarifa
			{
				get
				{
					System.String data = entity.AlbCliLineaCodTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCodTarifa = null;
					else
						entity.AlbCliLineaCodTarifa = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaCapitulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCapitulo = null;
					else
						entity.AlbCliLineaCapitulo = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaMargen
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaMargen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaMargen = null;
					else
						entity.AlbCliLineaMargen = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaCuotaIva
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaCuotaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCuotaIva = null;
					else
						entity.AlbCliLineaCuotaIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaCuotaIvaTotal
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaCuotaIvaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCuotaIvaTotal = null;
					else
						entity.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaTotalIva
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaTotalIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaTotalIva = null;
					else
						entity.AlbCliLineaTotalIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaPedidoLineaId
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaPedidoLineaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaPedidoLineaId = null;
					else
						entity.AlbCliLineaPedidoLineaId = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaDescLarga
			{
				get
				{
					System.String data = entity.AlbCliLineaDescLarga;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaDescLarga = null;
					else
						entity.AlbCliLineaDescLarga = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaRefProveedor
			{
				get
				{
					System.String data = entity.AlbCliLineaRefProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaRefProveedor = null;
					else
						entity.AlbCliLineaRefProveedor = Convert.ToString(value);
				}
			}
				
			public System.String ALbCliLineaReferenciaWeb
			{
				get
				{
					System.String data = entity.ALbCliLineaReferenciaWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ALbCliLineaReferenciaWeb = null;
					else
						entity.ALbCliLineaReferenciaWeb = Convert.ToString(value);
				}
			}
				
			public System.String AlbCliLineaPorcentRet
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaPorcentRet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaPorcentRet = null;
					else
						entity.AlbCliLineaPorcentRet = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaImpRetencion
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaImpRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaImpRetencion = null;
					else
						entity.AlbCliLineaImpRetencion = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaCostoMedio
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaCostoMedio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaCostoMedio = null;
					else
						entity.AlbCliLineaCostoMedio = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaLineafacFk
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaLineafacFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Goes through the entity's invoice-line key property, so parsed text also
					// clears the cached invoice-line object when the base setter returns true.
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaLineafacFk = null;
					else
						entity.AlbCliLineaLineafacFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaDesglosePadre
			{
				get
				{
					System.Nullable<bool> data = entity.AlbCliLineaDesglosePadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaDesglosePadre = null;
					else
						entity.AlbCliLineaDesglosePadre = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbCliLineaDesgloseIdPadre
			{
				get
				{
					System.Nullable<int> data = entity.AlbCliLineaDesgloseIdPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaDesgloseIdPadre = null;
					else
						entity.AlbCliLineaDesgloseIdPadre = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbCliLineaDesglosePrecio
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaDesglosePrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaDesglosePrecio = null;
					else
						entity.AlbCliLineaDesglosePrecio = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaDesglosePrecioIVA
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbCliLineaDesglosePrecioIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaDesglosePrecioIVA = null;
					else
						entity.AlbCliLineaDesglosePrecioIVA = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbCliLineaDescAnidados
			{
				get
				{
					System.String data = entity.AlbCliLineaDescAnidados;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbCliLineaDescAnidados = null;
					else
						entity.AlbCliLineaDescAnidados = Convert.ToString(value);
				}
			}
				
			public System.String AlbcliLineaUndesAlquiler
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbcliLineaUndesAlquiler;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbcliLineaUndesAlquiler = null;
					else
						entity.AlbcliLineaUndesAlquiler = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbcliLineaOrdenCapitulo
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbcliLineaOrdenCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbcliLineaOrdenCapitulo = null;
					else
						entity.AlbcliLineaOrdenCapitulo = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbcliLineaIdPadre
			{
				get
				{
					System.Nullable<int> data = entity.AlbcliLineaIdPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbcliLineaIdPadre = null;
					else
						entity.AlbcliLineaIdPadre = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbcliLineaEsCapitulo
			{
				get
				{
					System.Nullable<bool> data = entity.AlbcliLineaEsCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbcliLineaEsCapitulo = null;
					else
						entity.AlbcliLineaEsCapitulo = Convert.ToBoolean(value);
				}
			}
				
			public System.String Seleccionado
			{
				get
				{
					System.Nullable<bool> data = entity.Seleccionado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// "" or null clears the selection flag to null rather than false, so a null
					// flag is a third state distinct from an unchecked one.
					if (value == null || value.Length == 0) 
						entity.Seleccionado = null;
					else
						entity.Seleccionado = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbcliLineaTasa
			{
				get
				{
					System.Nullable<int> data = entity.AlbcliLineaTasa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbcliLineaTasa = null;
					else
						entity.AlbcliLineaTasa = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbcliLineaIdPadreTasa
			{
				get
				{
					System.Nullable<int> data = entity.AlbcliLineaIdPadreTasa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbcliLineaIdPadreTasa = null;
					else
						entity.AlbcliLineaIdPadreTasa = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbcliLineaOrdenCapPre
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbcliLineaOrdenCapPre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbcliLineaOrdenCapPre = null;
					else
						entity.AlbcliLineaOrdenCapPre = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbcliLineaParteId
			{
				get
				{
					System.Nullable<int> data = entity.AlbcliLineaParteId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Writes via the typed property, so its cache clearing for the related
					// work-order object also applies to text input.
					if (value == null || value.Length == 0) 
						entity.AlbcliLineaParteId = null;
					else
						entity.AlbcliLineaParteId = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaAcuentaId
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaAcuentaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text for the advance-payment key goes through the typed setter and its cache
					// clearing, like the other foreign keys.
					if (value == null || value.Length == 0) 
						entity.AlbclilineaAcuentaId = null;
					else
						entity.AlbclilineaAcuentaId = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaMovRetal
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaMovRetal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaMovRetal = null;
					else
						entity.AlbclilineaMovRetal = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaDepartamentoFk
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaDepartamentoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Uses the department property, whose setter clears the cached department
					// object when the base setter returns true.
					if (value == null || value.Length == 0) 
						entity.AlbclilineaDepartamentoFk = null;
					else
						entity.AlbclilineaDepartamentoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaDepartamentoGastoFk
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaDepartamentoGastoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaDepartamentoGastoFk = null;
					else
						entity.AlbclilineaDepartamentoGastoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaNumPercha
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaNumPercha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaNumPercha = null;
					else
						entity.AlbclilineaNumPercha = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaAnticipoPed
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaAnticipoPed;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaAnticipoPed = null;
					else
						entity.AlbclilineaAnticipoPed = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaBulto
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaBulto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaBulto = null;
					else
						entity.AlbclilineaBulto = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaPadreManuFk
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaPadreManuFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaPadreManuFk = null;
					else
						entity.AlbclilineaPadreManuFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbclilineaUnidadesPiezas
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbclilineaUnidadesPiezas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaUnidadesPiezas = null;
					else
						entity.AlbclilineaUnidadesPiezas = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbclilineaMedida1
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbclilineaMedida1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaMedida1 = null;
					else
						entity.AlbclilineaMedida1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbclilineaMedida2
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbclilineaMedida2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaMedida2 = null;
					else
						entity.AlbclilineaMedida2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbclilineaMedida3
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbclilineaMedida3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaMedida3 = null;
					else
						entity.AlbclilineaMedida3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbclilineaLibre
			{
				get
				{
					System.Nullable<decimal> data = entity.AlbclilineaLibre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.AlbclilineaLibre = null;
					else
						entity.AlbclilineaLibre = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbclilineaAlqlineaFk
			{
				get
				{
					System.Nullable<int> data = entity.AlbclilineaAlqlineaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed text for the self-referencing line key passes through the typed
					// setter, so the cached referenced line is cleared in the same way.
					if (value == null || value.Length == 0) 
						entity.AlbclilineaAlqlineaFk = null;
					else
						entity.AlbclilineaAlqlineaFk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Back reference to the owning entity, set once in the constructor. Every member
			/// depends on it being non-null.
			/// </summary>
			private esErpAlbaranClienteLineas entity;
		}
		
		/// <summary>
		/// Marked NonSerialized so the text view is not written out with the entity. After
		/// deserialization it is null until the str getter rebuilds it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query before it loads, wiring its load callback and connection to this entity
		/// so loaded rows fill this entity.
		/// </summary>
		protected void InitQuery(esErpAlbaranClienteLineasQuery query)
		{
			// Routes the query's loaded DataTable into OnQueryLoaded, which fills this entity and
			// enforces the single-row limit.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Gives the query the same connection as this entity, so its results come from the
			// same database settings the entity uses.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
			
		/// <summary>
		/// The standard diagnostics attribute makes the debugger step over this method by default,
		/// so stepping through a load does not stop inside it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the loaded table first. The returned flag is kept so it can be
			// passed back after the row-count check.
			bool val = this.PopulateEntity(table);
			
			// Checked after filling, so the entity has already taken in the rows by the time the
			// exception is raised. With zero or one row the check passes; two or more rows always
			// throw.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAlbaranClienteLineas can only hold one record of data");
			}
				
			// Passes back PopulateEntity's result unchanged. For a primary-key query this is the
			// found flag that LoadByPrimaryKeyDynamic returns.
			return val;
		}
		#endregion

		/// <summary>
		/// Cached referenced line of this same table. The AlbclilineaAlqlineaFk setter clears it.
		/// CLSCompliant(false) is set because CLS rules flag visible names that begin with an
		/// underscore.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranClienteLineas _UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk;
		/// <summary>
		/// Cached advance-payment object, cleared by the AlbclilineaAcuentaId setter when its base
		/// call returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAcuentasPresupuesto _UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId;
		/// <summary>
		/// Cached delivery header, cleared by the AlbCliLineaAlbaranFk setter. It is protected
		/// internal, so other types in the assembly can fill or read it directly.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk;
		/// <summary>
		/// Cached department object, cleared only by the department-key setter, not by the
		/// expense-department setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDepartamentos _UpToErpDepartamentosByAlbclilineaDepartamentoFk;
		/// <summary>
		/// Cached invoice-line object, cleared by the AlbCliLineaLineafacFk setter when the base
		/// call returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpFacturasEmitidasLineas _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk;
		/// <summary>
		/// Cached work-order object, cleared by the AlbcliLineaParteId setter. Like the other five
		/// cache fields, it is never filled anywhere in this class.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPartesAviso _UpToErpPartesAvisoByAlbcliLineaParteId;
	}
}
