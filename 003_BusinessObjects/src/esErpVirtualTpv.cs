/*
 * Abstract base for an entity holding one row of ERP_VIRTUAL_TPV. Each column is exposed as a
 * typed nullable property and, through the nested esStrings class, as text. Loading by primary key
 * picks a dynamic query or a stored procedure from the SQL access type. The dynamic path needs a
 * derived class that overrides GetDynamicQuery and prepares its query with InitQuery, so results
 * come back through OnQueryLoaded. SetProperty and SetProperties assign columns by property name
 * from untyped values: strings go through esStrings and other values through the typed properties.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVirtualTpv : esEntity
	{
		/// <summary>
		/// Returns null here. The dynamic load path calls Where on the result, so a derived class
		/// must override this to return a real query, normally prepared with InitQuery.
		/// </summary>
		protected virtual esErpVirtualTpvQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVirtualTpv()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow instead of starting empty.
		/// </summary>
		public esErpVirtualTpv(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Uses the access type of the entity's own connection; any value other than DynamicSQL
		/// goes to the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch, except the caller chooses the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpVirtualTpvQuery query = this.GetDynamicQuery();
			// Filters on the Id column and returns the query's own load result, which comes from
			// OnQueryLoaded once InitQuery has set it as the load delegate.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter is named "Id", and the procedure named in es.spLoadByPrimaryKey must
			// accept that name.
			parms.Add("Id", id);
		
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Passes each key to SetProperty as a property name, in the dictionary's enumeration
		/// order. A key that is not a string throws InvalidCastException in the foreach. An unknown
		/// name stops the loop with SetProperty's exception, and the assignments made before it
		/// stay in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Adds a row first, so setting a property on an empty entity starts a new record.
			if (this.Row == null) this.AddNew();
			
        	// Looks the name up as a property name, not a column name: "CodArt" is found,
        	// "Cod_Art" is not.
        	esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which converts text to the column
				// type. For Cantidad, "12.5" becomes 12.5m under a culture that uses a dot, and ""
				// becomes null. Conversion uses the current culture and throws FormatException on
				// text that does not parse.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Usuario":				
							this.str.Usuario = (string)value;
							break;
						case "CodArt":				
							this.str.CodArt = (string)value;
							break;
						case "DescArt":				
							this.str.DescArt = (string)value;
							break;
						case "Cantidad":				
							this.str.Cantidad = (string)value;
							break;
						case "Precio":				
							this.str.Precio = (string)value;
							break;
						case "DtoCant":				
							this.str.DtoCant = (string)value;
							break;
						case "DtoPor":				
							this.str.DtoPor = (string)value;
							break;
						case "Iva":				
							this.str.Iva = (string)value;
							break;
						case "Importe":				
							this.str.Importe = (string)value;
							break;
						case "NombreTPV":				
							this.str.NombreTPV = (string)value;
							break;
						case "Id":				
							this.str.Id = (string)value;
							break;
						case "DescAmpliada":				
							this.str.DescAmpliada = (string)value;
							break;
						case "DtoAnidados":				
							this.str.DtoAnidados = (string)value;
							break;
						case "Cliente":				
							this.str.Cliente = (string)value;
							break;
						case "Tarifa":				
							this.str.Tarifa = (string)value;
							break;
						case "Dependiente":				
							this.str.Dependiente = (string)value;
							break;
						case "PrecioIva":				
							this.str.PrecioIva = (string)value;
							break;
						case "TextPrecio":				
							this.str.TextPrecio = (string)value;
							break;
						case "Serie":				
							this.str.Serie = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly the
					// column's Int32 or Decimal. A long 5 for Usuario or a double for Precio
					// matches no branch and is dropped without error. String columns such as
					// CodArt have no case here, so non-string values for them are dropped as well.
					switch (name)
					{				
						case "Usuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Usuario = (System.Nullable<System.Int32>)value;
							break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<System.Decimal>)value;
							break;
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Nullable<System.Decimal>)value;
							break;
						case "DtoCant":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DtoCant = (System.Nullable<System.Decimal>)value;
							break;
						case "DtoPor":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DtoPor = (System.Nullable<System.Decimal>)value;
							break;
						case "Iva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva = (System.Nullable<System.Decimal>)value;
							break;
						case "Importe":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Nullable<System.Decimal>)value;
							break;
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Cliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cliente = (System.Nullable<System.Int32>)value;
							break;
						case "Dependiente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Dependiente = (System.Nullable<System.Int32>)value;
							break;
						case "PrecioIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioIva = (System.Nullable<System.Decimal>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present as a column of the row's table is
				// written straight into the row, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor in the row's table throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Usuario
		/// </summary>
		virtual public System.Nullable<System.Int32> Usuario
		{
			// Each typed property reads and writes the column named in its summary. That string
			// must match the table column, and for several properties it differs from the property
			// name (Cod_Art, Nombre_TPV, text_precio, serie).
			get
			{
				return base.GetSystemInt32("Usuario");
			}
			
			set
			{
				base.SetSystemInt32("Usuario", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Cod_Art
		/// </summary>
		virtual public System.String CodArt
		{
			get
			{
				return base.GetSystemString("Cod_Art");
			}
			
			set
			{
				base.SetSystemString("Cod_Art", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Desc_Art
		/// </summary>
		virtual public System.String DescArt
		{
			get
			{
				return base.GetSystemString("Desc_Art");
			}
			
			set
			{
				base.SetSystemString("Desc_Art", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Precio
		/// </summary>
		virtual public System.Nullable<System.Decimal> Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Dto_Cant
		/// </summary>
		virtual public System.Nullable<System.Decimal> DtoCant
		{
			get
			{
				return base.GetSystemDecimal("Dto_Cant");
			}
			
			set
			{
				base.SetSystemDecimal("Dto_Cant", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Dto_Por
		/// </summary>
		virtual public System.Nullable<System.Decimal> DtoPor
		{
			get
			{
				return base.GetSystemDecimal("Dto_Por");
			}
			
			set
			{
				base.SetSystemDecimal("Dto_Por", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Iva
		/// </summary>
		virtual public System.Nullable<System.Decimal> Iva
		{
			get
			{
				return base.GetSystemDecimal("Iva");
			}
			
			set
			{
				base.SetSystemDecimal("Iva", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Importe
		/// </summary>
		virtual public System.Nullable<System.Decimal> Importe
		{
			get
			{
				return base.GetSystemDecimal("Importe");
			}
			
			set
			{
				base.SetSystemDecimal("Importe", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Nombre_TPV
		/// </summary>
		virtual public System.String NombreTPV
		{
			get
			{
				return base.GetSystemString("Nombre_TPV");
			}
			
			set
			{
				base.SetSystemString("Nombre_TPV", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Desc_Ampliada
		/// </summary>
		virtual public System.String DescAmpliada
		{
			get
			{
				return base.GetSystemString("Desc_Ampliada");
			}
			
			set
			{
				base.SetSystemString("Desc_Ampliada", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Dto_Anidados
		/// </summary>
		virtual public System.String DtoAnidados
		{
			get
			{
				return base.GetSystemString("Dto_Anidados");
			}
			
			set
			{
				base.SetSystemString("Dto_Anidados", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Cliente
		/// </summary>
		virtual public System.Nullable<System.Int32> Cliente
		{
			get
			{
				return base.GetSystemInt32("Cliente");
			}
			
			set
			{
				base.SetSystemInt32("Cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Tarifa
		/// </summary>
		virtual public System.String Tarifa
		{
			get
			{
				return base.GetSystemString("Tarifa");
			}
			
			set
			{
				base.SetSystemString("Tarifa", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.Dependiente
		/// </summary>
		virtual public System.Nullable<System.Int32> Dependiente
		{
			get
			{
				return base.GetSystemInt32("Dependiente");
			}
			
			set
			{
				base.SetSystemInt32("Dependiente", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.PrecioIva
		/// </summary>
		virtual public System.Nullable<System.Decimal> PrecioIva
		{
			get
			{
				return base.GetSystemDecimal("PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("PrecioIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.text_precio
		/// </summary>
		virtual public System.String TextPrecio
		{
			get
			{
				return base.GetSystemString("text_precio");
			}
			
			set
			{
				base.SetSystemString("text_precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VIRTUAL_TPV.serie
		/// </summary>
		virtual public System.String Serie
		{
			get
			{
				return base.GetSystemString("serie");
			}
			
			set
			{
				base.SetSystemString("serie", value);
			}
		}

		/// <summary>
		/// Created on first access and reused afterwards. Its backing field is NonSerialized, so
		/// after deserialization a fresh wrapper is made on the next access. Browsable(false) keeps
		/// it out of property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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

		
		
		#region String Properties

		#region esStrings
		/// <summary>
		/// Presents every column as text over one entity. Getters turn null into an empty string
		/// and format other values with Convert.ToString under the current culture. Setters turn
		/// null or empty text into null and otherwise convert with Convert.ToInt32,
		/// Convert.ToDecimal or Convert.ToString. An empty string in a string column therefore
		/// reads back as "", but writing that "" back stores null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVirtualTpv entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Usuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Usuario;
					// For example, Usuario 7 reads as "7" and null reads as "".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text such as "abc" or "3000000000" makes Convert.ToInt32 throw
					// (FormatException or OverflowException), and Usuario keeps its old value.
					if(value == null || value.Length == 0)
						entity.Usuario = null;
					else
						entity.Usuario = Convert.ToInt32(value);
				}
			}
				
			public System.String CodArt
			{
				get
				{
					System.String data = entity.CodArt;
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DescArt = null;
					else
						entity.DescArt = Convert.ToString(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					// A decimal keeps its scale when formatted, so 2.50m reads as "2.50", using
					// the current culture's decimal separator.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture. "1,5" is 1.5 under a
					// culture that uses a comma for decimals, but 15 under en-US, where the comma
					// is a group separator.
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
					System.Nullable<System.Decimal> data = entity.Precio;
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					System.Nullable<System.Decimal> data = entity.DtoCant;
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					System.Nullable<System.Decimal> data = entity.DtoPor;
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					System.Nullable<System.Decimal> data = entity.Iva;
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					System.Nullable<System.Decimal> data = entity.Importe;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Importe = null;
					else
						entity.Importe = Convert.ToDecimal(value);
				}
			}
				
			public System.String NombreTPV
			{
				get
				{
					System.String data = entity.NombreTPV;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NombreTPV = null;
					else
						entity.NombreTPV = Convert.ToString(value);
				}
			}
				
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					return (data == null) ? String.Empty : Convert.ToString(data);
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
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DtoAnidados = null;
					else
						entity.DtoAnidados = Convert.ToString(value);
				}
			}
				
			public System.String Cliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Cliente;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Cliente = null;
					else
						entity.Cliente = Convert.ToInt32(value);
				}
			}
				
			public System.String Tarifa
			{
				get
				{
					System.String data = entity.Tarifa;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tarifa = null;
					else
						entity.Tarifa = Convert.ToString(value);
				}
			}
				
			public System.String Dependiente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Dependiente;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Dependiente = null;
					else
						entity.Dependiente = Convert.ToInt32(value);
				}
			}
				
			public System.String PrecioIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PrecioIva;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioIva = null;
					else
						entity.PrecioIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String TextPrecio
			{
				get
				{
					System.String data = entity.TextPrecio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TextPrecio = null;
					else
						entity.TextPrecio = Convert.ToString(value);
				}
			}
				
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Serie = null;
					else
						entity.Serie = Convert.ToString(value);
				}
			}

			/// <summary>
			/// The entity every accessor reads and writes; set once by the constructor.
			/// </summary>
			private esErpVirtualTpv entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: results go to OnQueryLoaded and the query uses the
		/// entity's connection. A derived GetDynamicQuery should call this before returning its
		/// query.
		/// </summary>
		protected void InitQuery(esErpVirtualTpvQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// The check runs after population, so a query returning two rows throws here instead
			// of keeping only one; dataFound is returned only when at most one row came back.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVirtualTpv can only hold one record of data");
			}			
			return dataFound;
		}
		#endregion
	}
}
