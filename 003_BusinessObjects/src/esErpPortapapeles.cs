/*
 * Holds one record with typed nullable columns, read and written by column name through the base
 * entity, and offers a parallel text view through the nested esStrings class. Loading by primary
 * key goes either through a dynamic query, which needs a subclass to supply GetDynamicQuery, or
 * through a stored procedure. The path is picked by the connection's access type or by the caller.
 * InitQuery hooks a query's load callback to OnQueryLoaded, which fills the entity and rejects
 * results with more than one row. SetProperty sends strings and nulls through the text view and
 * other values only through typed setters whose type matches exactly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPortapapeles : esEntity
	{		
		public esErpPortapapeles()
		{
		}
	
		public esErpPortapapeles(DataRow row)
			: base(row)
		{
		}
		
		
		
		/// <summary>
		/// 	Loads an entity by primary key
		/// 	Loads a single row of data. If found the method returns true, otherwise false.
		/// </summary>
		/// <param name="id"> System.Int32 'Id' ).</param>
		/// <returns>Returns true if a load was successful, otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Chooses the path from the connection's configured access type: DynamicSQL filters a
			// query on Id, and any other setting calls the load-by-key stored procedure.
			if(base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// 	Loads an entity by primary key
		/// 	Loads a single row of data. If found the method returns true, otherwise false.
		/// </summary>		
        /// <param name="sqlAccessType">An enum designating the access method to use, DynamicSQL or StoredProcedure</param>
		/// <param name="id"> System.Int32 'Id'.</param>
		/// <returns>Returns true if a load was successful, otherwise false.</returns>		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Makes the same choice as the overload above, but the argument decides, so a caller
			// can override the connection setting for one call.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		#region LoadByPrimaryKey - DynamicSQL
		/// <summary>
		/// Uses the query returned by GetDynamicQuery, which is null in this class. This path
		/// therefore works only where a subclass overrides it, as ErpPortapapeles does. Where is
		/// called on that shared query object itself.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpPortapapelesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			// When the query was prepared by InitQuery, the loaded rows reach this entity through
			// OnQueryLoaded, and the boolean comes back here.
			return query.Load();
		}
		#endregion
		
		
		#region LoadByPrimaryKey - StoredProcedure

		/// <summary>
		/// Passes the key as a parameter named Id to the procedure named by es.spLoadByPrimaryKey.
		/// The result is whatever the base Load reports.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id",id);		
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		
		#region SetParameter
		/// <summary>
		/// Applies each key/value pair in the dictionary's enumeration order via SetProperty. An
		/// unknown name throws partway through, leaving the pairs before it already set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets a column by property name from an untyped value. Names known to the metadata go
		/// through the switches below. Names present only as columns of the row's table are written
		/// raw into the row, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Without a row the setters have nowhere to write, so the first SetProperty on an
			// empty entity starts a new record.
			if(this.Row == null) this.AddNew();
			
			// Looks up the name as a property name in the entity's metadata, not as a DataTable
			// column name; a null result means the name is not a mapped property.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings take the text path. The check compares the full runtime type
				// name, so only an exact System.String matches.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Every column is reachable here. For example, text "12" for Usuario is parsed
					// to 12 by esStrings, and null or "" clears the column. Text that cannot be
					// parsed makes the esStrings setter throw.
					switch (name)
					{
						case "Usuario": this.str.Usuario = (string)value; break;
						case "CodArt": this.str.CodArt = (string)value; break;
						case "DescArt": this.str.DescArt = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "Precio": this.str.Precio = (string)value; break;
						case "DtoCant": this.str.DtoCant = (string)value; break;
						case "DtoPor": this.str.DtoPor = (string)value; break;
						case "Iva": this.str.Iva = (string)value; break;
						case "Importe": this.str.Importe = (string)value; break;
						case "IdTicket": this.str.IdTicket = (string)value; break;
						case "Id": this.str.Id = (string)value; break;
						case "DescAmpliada": this.str.DescAmpliada = (string)value; break;
						case "DtoAnidados": this.str.DtoAnidados = (string)value; break;
						case "OrdenCapitulo": this.str.OrdenCapitulo = (string)value; break;
						case "IdPadre": this.str.IdPadre = (string)value; break;
						case "IdComienzoCapitulo": this.str.IdComienzoCapitulo = (string)value; break;
						case "IdLinea": this.str.IdLinea = (string)value; break;
						case "PrecioCompra": this.str.PrecioCompra = (string)value; break;
						case "TipoDoc": this.str.TipoDoc = (string)value; break;
						case "UnidadesPiezas": this.str.UnidadesPiezas = (string)value; break;
						case "Medida1": this.str.Medida1 = (string)value; break;
						case "Medida2": this.str.Medida2 = (string)value; break;
						case "Medida3": this.str.Medida3 = (string)value; break;
						case "Libre": this.str.Libre = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches the
					// column type exactly; otherwise the case does nothing. For example, 5 as
					// Int32 sets Usuario, but 5L (Int64) or 5.0 (Double) leaves it unchanged
					// without error. String columns have no case here, so a non-string value for
					// CodArt is ignored.
					switch (name)
					{
						case "Usuario": 		if(value == null || value.GetType().ToString() == "System.Int32")
												this.Usuario = (System.Int32?)value;
											break;

						case "Cantidad": 		if(value == null || value.GetType().ToString() == "System.Decimal")
												this.Cantidad = (System.Decimal?)value;
											break;

						case "Precio": 			if(value == null || value.GetType().ToString() == "System.Decimal")
												this.Precio = (System.Decimal?)value;
											break;

						case "DtoCant": 		if(value == null || value.GetType().ToString() == "System.Decimal")
												this.DtoCant = (System.Decimal?)value;
											break;

						case "DtoPor": 			if(value == null || value.GetType().ToString() == "System.Decimal")
												this.DtoPor = (System.Decimal?)value;
											break;

						case "Iva": 			if(value == null || value.GetType().ToString() == "System.Decimal")
												this.Iva = (System.Decimal?)value;
											break;

						case "Importe": 		if(value == null || value.GetType().ToString() == "System.Decimal")
												this.Importe = (System.Decimal?)value;
											break;

						case "Id": 				if(value == null || value.GetType().ToString() == "System.Int32")
												this.Id = (System.Int32?)value;
											break;

						case "OrdenCapitulo": 	if(value == null || value.GetType().ToString() == "System.Decimal")
												this.OrdenCapitulo = (System.Decimal?)value;
											break;

						case "IdPadre": 		if(value == null || value.GetType().ToString() == "System.Int32")
												this.IdPadre = (System.Int32?)value;
											break;

						case "IdComienzoCapitulo": 	if(value == null || value.GetType().ToString() == "System.Int32")
												this.IdComienzoCapitulo = (System.Int32?)value;
											break;

						case "IdLinea": 		if(value == null || value.GetType().ToString() == "System.Int32")
												this.IdLinea = (System.Int32?)value;
											break;

						case "PrecioCompra": 	if(value == null || value.GetType().ToString() == "System.Decimal")
												this.PrecioCompra = (System.Decimal?)value;
											break;

						case "TipoDoc": 		if(value == null || value.GetType().ToString() == "System.Int32")
												this.TipoDoc = (System.Int32?)value;
											break;

						case "UnidadesPiezas": 	if(value == null || value.GetType().ToString() == "System.Decimal")
												this.UnidadesPiezas = (System.Decimal?)value;
											break;

						case "Medida1": 		if(value == null || value.GetType().ToString() == "System.Decimal")
												this.Medida1 = (System.Decimal?)value;
											break;

						case "Medida2": 		if(value == null || value.GetType().ToString() == "System.Decimal")
												this.Medida2 = (System.Decimal?)value;
											break;

						case "Medida3": 		if(value == null || value.GetType().ToString() == "System.Decimal")
												this.Medida3 = (System.Decimal?)value;
											break;

						case "Libre": 			if(value == null || value.GetType().ToString() == "System.Decimal")
												this.Libre = (System.Decimal?)value;
											break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		#region Properties
	
		/// <summary>
		/// In each typed accessor, the getter and setter pass the column name from
		/// ErpPortapapelesMetadata.ColumnNames to the base entity's typed helper. The property type
		/// must match that helper (Int32, Decimal or String).
		/// </summary>
		public virtual System.Int32? Usuario
		{
			get
			{
				return base.GetSystemInt32(ErpPortapapelesMetadata.ColumnNames.Usuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpPortapapelesMetadata.ColumnNames.Usuario, value);
			}
		}
		
		/// <summary>
		/// Text columns use the string helpers and carry no nullable wrapper, because string
		/// already admits null.
		/// </summary>
		public virtual System.String CodArt
		{
			get
			{
				return base.GetSystemString(ErpPortapapelesMetadata.ColumnNames.CodArt);
			}
			
			set
			{
				base.SetSystemString(ErpPortapapelesMetadata.ColumnNames.CodArt, value);
			}
		}
		
		public virtual System.String DescArt
		{
			get
			{
				return base.GetSystemString(ErpPortapapelesMetadata.ColumnNames.DescArt);
			}
			
			set
			{
				base.SetSystemString(ErpPortapapelesMetadata.ColumnNames.DescArt, value);
			}
		}
		
		public virtual System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		public virtual System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Precio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Precio, value);
			}
		}
		
		public virtual System.Decimal? DtoCant
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.DtoCant);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.DtoCant, value);
			}
		}
		
		public virtual System.Decimal? DtoPor
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.DtoPor);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.DtoPor, value);
			}
		}
		
		public virtual System.Decimal? Iva
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Iva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Iva, value);
			}
		}
		
		public virtual System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Importe);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Importe, value);
			}
		}
		
		public virtual System.String IdTicket
		{
			get
			{
				return base.GetSystemString(ErpPortapapelesMetadata.ColumnNames.IdTicket);
			}
			
			set
			{
				base.SetSystemString(ErpPortapapelesMetadata.ColumnNames.IdTicket, value);
			}
		}
		
		/// <summary>
		/// Id is the column that both primary-key load paths match on, but its setter writes it
		/// like any other column.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpPortapapelesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpPortapapelesMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.String DescAmpliada
		{
			get
			{
				return base.GetSystemString(ErpPortapapelesMetadata.ColumnNames.DescAmpliada);
			}
			
			set
			{
				base.SetSystemString(ErpPortapapelesMetadata.ColumnNames.DescAmpliada, value);
			}
		}
		
		public virtual System.String DtoAnidados
		{
			get
			{
				return base.GetSystemString(ErpPortapapelesMetadata.ColumnNames.DtoAnidados);
			}
			
			set
			{
				base.SetSystemString(ErpPortapapelesMetadata.ColumnNames.DtoAnidados, value);
			}
		}
		
		public virtual System.Decimal? OrdenCapitulo
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.OrdenCapitulo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.OrdenCapitulo, value);
			}
		}
		
		public virtual System.Int32? IdPadre
		{
			get
			{
				return base.GetSystemInt32(ErpPortapapelesMetadata.ColumnNames.IdPadre);
			}
			
			set
			{
				base.SetSystemInt32(ErpPortapapelesMetadata.ColumnNames.IdPadre, value);
			}
		}
		
		public virtual System.Int32? IdComienzoCapitulo
		{
			get
			{
				return base.GetSystemInt32(ErpPortapapelesMetadata.ColumnNames.IdComienzoCapitulo);
			}
			
			set
			{
				base.SetSystemInt32(ErpPortapapelesMetadata.ColumnNames.IdComienzoCapitulo, value);
			}
		}
		
		public virtual System.Int32? IdLinea
		{
			get
			{
				return base.GetSystemInt32(ErpPortapapelesMetadata.ColumnNames.IdLinea);
			}
			
			set
			{
				base.SetSystemInt32(ErpPortapapelesMetadata.ColumnNames.IdLinea, value);
			}
		}
		
		public virtual System.Decimal? PrecioCompra
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.PrecioCompra);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.PrecioCompra, value);
			}
		}
		
		public virtual System.Int32? TipoDoc
		{
			get
			{
				return base.GetSystemInt32(ErpPortapapelesMetadata.ColumnNames.TipoDoc);
			}
			
			set
			{
				base.SetSystemInt32(ErpPortapapelesMetadata.ColumnNames.TipoDoc, value);
			}
		}
		
		public virtual System.Decimal? UnidadesPiezas
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.UnidadesPiezas);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.UnidadesPiezas, value);
			}
		}
		
		public virtual System.Decimal? Medida1
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Medida1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Medida1, value);
			}
		}
		
		public virtual System.Decimal? Medida2
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Medida2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Medida2, value);
			}
		}
		
		public virtual System.Decimal? Medida3
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Medida3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Medida3, value);
			}
		}
		
		public virtual System.Decimal? Libre
		{
			get
			{
				return base.GetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Libre);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPortapapelesMetadata.ColumnNames.Libre, value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Creates the text view lazily on first use. Because the backing field is not serialized,
		/// a deserialized entity rebuilds the view here on its next access.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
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
		/// Text view over the entity. Getters render null as an empty string and other values with
		/// Convert.ToString in the current culture. Setters treat null or empty text as null and
		/// otherwise convert, throwing on text that does not parse. Reads and writes go straight to
		/// the owning entity's typed properties, so no text is cached here.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity; every property below reads and writes
			/// through it.
			/// </summary>
			public esStrings(esErpPortapapeles entity)
			{
				this.entity = entity;
			}
				
			/// <summary>
			/// Round trip for an Int32 column: 42 reads as "42", "42" writes 42, "" writes null,
			/// and "4.2" or "abc" makes Convert.ToInt32 throw FormatException.
			/// </summary>
			public System.String Usuario
			{
				get
				{
					System.Int32? data = entity.Usuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Usuario = null;
					else
						entity.Usuario = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// For text columns, null and empty are folded together: writing "" stores null and
			/// reading null gives "", so callers cannot tell the two apart through this view.
			/// </summary>
			public System.String CodArt
			{
				get
				{
					System.String data = entity.CodArt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodArt = null;
					else
						entity.CodArt = Convert.ToString(value);
				}
			}
				
			public System.String DescArt
			{
				get
				{
					System.String data = entity.DescArt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescArt = null;
					else
						entity.DescArt = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Decimal columns parse with Convert.ToDecimal under the current culture, so whether
			/// "," or "." is the decimal separator depends on the thread's culture. The getter
			/// formats the same way, which keeps round trips consistent within one culture.
			/// </summary>
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
				
			public System.String DtoCant
			{
				get
				{
					System.Decimal? data = entity.DtoCant;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DtoCant = null;
					else
						entity.DtoCant = Convert.ToDecimal(value);
				}
			}
				
			public System.String DtoPor
			{
				get
				{
					System.Decimal? data = entity.DtoPor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DtoPor = null;
					else
						entity.DtoPor = Convert.ToDecimal(value);
				}
			}
				
			public System.String Iva
			{
				get
				{
					System.Decimal? data = entity.Iva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva = null;
					else
						entity.Iva = Convert.ToDecimal(value);
				}
			}
				
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Importe = null;
					else
						entity.Importe = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// IdTicket is a String column, unlike the Int32 Id columns, so it follows the text
			/// folding rule and is never parsed as a number; "" still becomes null.
			/// </summary>
			public System.String IdTicket
			{
				get
				{
					System.String data = entity.IdTicket;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdTicket = null;
					else
						entity.IdTicket = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Follows the same Int32 rules as Usuario: "7" writes 7 and "" writes null, changing
			/// the key value in the row just as the typed Id setter does.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String DescAmpliada
			{
				get
				{
					System.String data = entity.DescAmpliada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescAmpliada = null;
					else
						entity.DescAmpliada = Convert.ToString(value);
				}
			}
				
			public System.String DtoAnidados
			{
				get
				{
					System.String data = entity.DtoAnidados;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DtoAnidados = null;
					else
						entity.DtoAnidados = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// OrdenCapitulo is Decimal, not Int32, so fractional text such as "2.5" is accepted in
			/// a culture using "." as the decimal separator.
			/// </summary>
			public System.String OrdenCapitulo
			{
				get
				{
					System.Decimal? data = entity.OrdenCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OrdenCapitulo = null;
					else
						entity.OrdenCapitulo = Convert.ToDecimal(value);
				}
			}
				
			public System.String IdPadre
			{
				get
				{
					System.Int32? data = entity.IdPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdPadre = null;
					else
						entity.IdPadre = Convert.ToInt32(value);
				}
			}
				
			public System.String IdComienzoCapitulo
			{
				get
				{
					System.Int32? data = entity.IdComienzoCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdComienzoCapitulo = null;
					else
						entity.IdComienzoCapitulo = Convert.ToInt32(value);
				}
			}
				
			public System.String IdLinea
			{
				get
				{
					System.Int32? data = entity.IdLinea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdLinea = null;
					else
						entity.IdLinea = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// PrecioCompra follows the decimal rules above, with culture-dependent parsing and
			/// empty text becoming null.
			/// </summary>
			public System.String PrecioCompra
			{
				get
				{
					System.Decimal? data = entity.PrecioCompra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrecioCompra = null;
					else
						entity.PrecioCompra = Convert.ToDecimal(value);
				}
			}
				
			public System.String TipoDoc
			{
				get
				{
					System.Int32? data = entity.TipoDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoDoc = null;
					else
						entity.TipoDoc = Convert.ToInt32(value);
				}
			}
				
			public System.String UnidadesPiezas
			{
				get
				{
					System.Decimal? data = entity.UnidadesPiezas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UnidadesPiezas = null;
					else
						entity.UnidadesPiezas = Convert.ToDecimal(value);
				}
			}
				
			public System.String Medida1
			{
				get
				{
					System.Decimal? data = entity.Medida1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Medida1 = null;
					else
						entity.Medida1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Medida2
			{
				get
				{
					System.Decimal? data = entity.Medida2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Medida2 = null;
					else
						entity.Medida2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Medida3
			{
				get
				{
					System.Decimal? data = entity.Medida3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Medida3 = null;
					else
						entity.Medida3 = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Libre follows the same Decimal rules as the measurement columns above:
			/// culture-dependent parsing, and null or empty text becoming null.
			/// </summary>
			public System.String Libre
			{
				get
				{
					System.Decimal? data = entity.Libre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Libre = null;
					else
						entity.Libre = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Owning entity, set once in the constructor.
			/// </summary>
			private esErpPortapapeles entity;
		}
		#endregion
		
		#region Query Logic		
		/// <summary>
		/// Must run before a query loads. It routes the query's load callback to this entity and
		/// hands the query this entity's connection, so results land here and use this entity's
		/// connection settings.
		/// </summary>
		protected void InitQuery(esErpPortapapelesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity before the row count is checked, so on a
			// multi-row result the exception is thrown after the entity already holds those rows.
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				// The message names the abstract class, and the one-row limit applies to every
				// subclass that loads through InitQuery.
				throw new Exception("esErpPortapapeles can only hold one record of data");
			}		
			return val;
		}
		#endregion
				
		/// <summary>
		/// Returns null here. Subclasses override it to supply a query wired through InitQuery, and
		/// the dynamic primary-key load depends on that override.
		/// </summary>
		virtual protected esErpPortapapelesQuery GetDynamicQuery()
		{
			return null;
		}
		
		#region esDataRequest Lite Members

		/// <summary>
		/// NonSerialized keeps the text view out of the serialized entity; str recreates it on
		/// demand.
		/// </summary>
		[NonSerialized]
		private esErpPortapapeles.esStrings esstrings;
		#endregion		
	}
}
