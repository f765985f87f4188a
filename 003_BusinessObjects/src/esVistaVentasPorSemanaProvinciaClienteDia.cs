/*
 * Base entity for one row of the view described by
 * VistaVentasPorSemanaProvinciaClienteDiaMetadata. Typed properties read and write row fields
 * through the base class's GetSystem and SetSystem helpers, keyed by the ColumnNames constants.
 * The nested esStrings class offers the same fields as text, turning empty input into null and
 * null back into an empty string. SetProperty sends string or null input through esStrings and
 * typed input to the typed properties. InitQuery wires OnQueryLoaded as a query's load callback,
 * which fills the entity and rejects results of more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaVentasPorSemanaProvinciaClienteDia : esEntity
	{
		/// <summary>
		/// Virtual and returns null at this level; an override supplies the query object.
		/// </summary>
		virtual protected esVistaVentasPorSemanaProvinciaClienteDiaQuery GetDynamicQuery()
		{
			return null;
		}

		public esVistaVentasPorSemanaProvinciaClienteDia()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, which the base class then holds as the entity's row.
		/// </summary>
		public esVistaVentasPorSemanaProvinciaClienteDia(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Applies each key through SetProperty in the dictionary's enumeration order. If one key
		/// fails, the exception stops the loop and the values already set stay set.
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
			// Creates a row on the first write, so SetProperty works on a fresh entity.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, not column name: "ProvinciaNombre" is found, while
			// "provincia_nombre" is not and falls through to the row-column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text. For
				// example, SetProperty("Agente", "42") stores 42, and SetProperty("L", "") or a
				// null value stores null. Text that does not parse makes Convert throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Ejercicio": this.str.Ejercicio = (string)value; break;
						case "Agente": this.str.Agente = (string)value; break;
						case "Semana": this.str.Semana = (string)value; break;
						case "ProvinciaNombre": this.str.ProvinciaNombre = (string)value; break;
						case "ClienteCodigo": this.str.ClienteCodigo = (string)value; break;
						case "ClienteNombre": this.str.ClienteNombre = (string)value; break;
						case "L": this.str.L = (string)value; break;
						case "M": this.str.M = (string)value; break;
						case "X": this.str.X = (string)value; break;
						case "J": this.str.J = (string)value; break;
						case "V": this.str.V = (string)value; break;
						case "S": this.str.S = (string)value; break;
						case "D": this.str.D = (string)value; break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type is exactly the
					// column's type, such as an Int32 for Agente or a Decimal for L. A long 42 for
					// Agente or a double for L matches no check and leaves the field unchanged.
					// The string columns have no case here, so a non-string value for them is also
					// left unapplied.
					switch (name)
					{
						case "Agente":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Agente = (System.Int32?)value;
							break;
						case "Semana":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Semana = (System.Int32?)value;
							break;
						case "L":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.L = (System.Decimal?)value;
							break;
						case "M":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.M = (System.Decimal?)value;
							break;
						case "X":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.X = (System.Decimal?)value;
							break;
						case "J":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.J = (System.Decimal?)value;
							break;
						case "V":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V = (System.Decimal?)value;
							break;
						case "S":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.S = (System.Decimal?)value;
							break;
						case "D":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.D = (System.Decimal?)value;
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
				// Any other name is rejected with an exception that names it.
				throw new Exception("SetProperty Error: '" + name + "' not found"); 
			}
		}
		
		/// <summary>
		/// Nullable text column of up to 50 characters per the metadata, read and written by column
		/// name through the base helpers.
		/// </summary>
		virtual public System.String Ejercicio
		{
			get
			{
				return base.GetSystemString(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Ejercicio);
			}
			
			set
			{
				base.SetSystemString(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Ejercicio, value);
			}
		}
		
		/// <summary>
		/// Nullable integer; the base helpers map the row field to Int32? by column name.
		/// </summary>
		virtual public System.Int32? Agente
		{
			get
			{
				return base.GetSystemInt32(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Agente);
			}
			
			set
			{
				base.SetSystemInt32(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Agente, value);
			}
		}
		
		virtual public System.Int32? Semana
		{
			get
			{
				return base.GetSystemInt32(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Semana);
			}
			
			set
			{
				base.SetSystemInt32(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Semana, value);
			}
		}
		
		virtual public System.String ProvinciaNombre
		{
			get
			{
				return base.GetSystemString(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ProvinciaNombre);
			}
			
			set
			{
				base.SetSystemString(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ProvinciaNombre, value);
			}
		}
		
		virtual public System.String ClienteCodigo
		{
			get
			{
				return base.GetSystemString(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ClienteCodigo);
			}
			
			set
			{
				base.SetSystemString(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ClienteCodigo, value);
			}
		}
		
		virtual public System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ClienteNombre);
			}
			
			set
			{
				base.SetSystemString(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ClienteNombre, value);
			}
		}
		
		/// <summary>
		/// Each of L, M, X, J, V, S and D is a nullable decimal column of precision 38 and scale 2,
		/// read and written the same way.
		/// </summary>
		virtual public System.Decimal? L
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.L);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.L, value);
			}
		}
		
		virtual public System.Decimal? M
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.M);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.M, value);
			}
		}
		
		virtual public System.Decimal? X
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.X);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.X, value);
			}
		}
		
		virtual public System.Decimal? J
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.J);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.J, value);
			}
		}
		
		virtual public System.Decimal? V
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.V);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.V, value);
			}
		}
		
		virtual public System.Decimal? S
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.S);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.S, value);
			}
		}
		
		virtual public System.Decimal? D
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.D);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.D, value);
			}
		}

		/// <summary>
		/// Created on first access and hidden from designers by Browsable(false). Because the
		/// backing field is NonSerialized, a deserialized entity starts with it null and gets a new
		/// wrapper on the next access.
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

		[NonSerialized]
		private esStrings esstrings;

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives the query this entity's
		/// connection, so the query's results are loaded into this entity.
		/// </summary>
		protected void InitQuery(esVistaVentasPorSemanaProvinciaClienteDiaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaVentasPorSemanaProvinciaClienteDia can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// String view of the entity's fields. Every getter turns null into an empty string and
		/// every setter turns null or empty text into null, so "" round-trips to null and back to
		/// "".
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esVistaVentasPorSemanaProvinciaClienteDia entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Back-reference to the owning entity; each access reads or writes the entity's
			/// current row through its typed properties.
			/// </summary>
			private esVistaVentasPorSemanaProvinciaClienteDia entity;
				
			public System.String Ejercicio
			{
				get
				{
					System.String data = entity.Ejercicio;
					// Convert.ToString formats with the current culture, which matters for the
					// numeric fields below.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToString(value);
				}
			}
				
			public System.String Agente
			{
				get
				{
					System.Int32? data = entity.Agente;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 parses with the current culture: "42" gives 42, " " or "abc"
					// throws FormatException, and "3000000000" throws OverflowException, leaving
					// Agente unchanged.
					if(value == null || value.Length == 0) 
						entity.Agente = null;
					else
						entity.Agente = Convert.ToInt32(value);
				}
			}
				
			public System.String Semana
			{
				get
				{
					System.Int32? data = entity.Semana;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Semana = null;
					else
						entity.Semana = Convert.ToInt32(value);
				}
			}
				
			public System.String ProvinciaNombre
			{
				get
				{
					System.String data = entity.ProvinciaNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProvinciaNombre = null;
					else
						entity.ProvinciaNombre = Convert.ToString(value);
				}
			}
				
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCodigo = null;
					else
						entity.ClienteCodigo = Convert.ToString(value);
				}
			}
				
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteNombre = null;
					else
						entity.ClienteNombre = Convert.ToString(value);
				}
			}
				
			public System.String L
			{
				get
				{
					System.Decimal? data = entity.L;
					// Decimals keep their stored scale when formatted, so 1234.50 becomes
					// "1234.50", or "1234,50" under a culture whose decimal separator is a comma.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal also follows the current culture, so "1234.5" and "1234,5"
					// can parse to different values depending on the culture the code runs under.
					if(value == null || value.Length == 0) 
						entity.L = null;
					else
						entity.L = Convert.ToDecimal(value);
				}
			}
				
			public System.String M
			{
				get
				{
					System.Decimal? data = entity.M;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.M = null;
					else
						entity.M = Convert.ToDecimal(value);
				}
			}
				
			public System.String X
			{
				get
				{
					System.Decimal? data = entity.X;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.X = null;
					else
						entity.X = Convert.ToDecimal(value);
				}
			}
				
			public System.String J
			{
				get
				{
					System.Decimal? data = entity.J;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.J = null;
					else
						entity.J = Convert.ToDecimal(value);
				}
			}
				
			public System.String V
			{
				get
				{
					System.Decimal? data = entity.V;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.V = null;
					else
						entity.V = Convert.ToDecimal(value);
				}
			}
				
			public System.String S
			{
				get
				{
					System.Decimal? data = entity.S;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.S = null;
					else
						entity.S = Convert.ToDecimal(value);
				}
			}
				
			public System.String D
			{
				get
				{
					System.Decimal? data = entity.D;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				// As with the other decimal setters, text that fails to parse throws and leaves D
				// as it was.
				set
				{
					if(value == null || value.Length == 0) 
						entity.D = null;
					else
						entity.D = Convert.ToDecimal(value);
				}
			}
		}
	}
}
