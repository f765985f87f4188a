/*
 * Generated base for a single-row entity over ERP_VISTA_OBRAS_EMPLEADOS. Ten typed properties read
 * and write named columns of the underlying DataRow through esEntity's typed getters and setters.
 * The nested esStrings view exposes the same values as text, converting to and from Int32 where
 * needed. SetProperty routes untyped input, such as a dictionary passed to SetProperties, to one
 * view or the other by the runtime type of the value. InitQuery ties a query's load callback and
 * connection to this entity, and OnQueryLoaded refuses results of more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base class for ErpVistaObrasEmpleados
	/// </summary>
	[Serializable]
	abstract public class esErpVistaObrasEmpleados : esEntity
	{
		#region Virtual Methods

		/// <summary>
		/// Returns null here; ErpVistaObrasEmpleados overrides it to supply its lazily created
		/// query.
		/// </summary>
		virtual protected esErpVistaObrasEmpleadosQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		#region Constructors
		
		public esErpVistaObrasEmpleados() 
		{ }
		
		public esErpVistaObrasEmpleados(DataRow row)
			: base(row) 
		{ }
		
		#endregion
		
		#region Common Functions

    	public override void SetProperties(IDictionary values)
		{
			// Keys are applied one by one through SetProperty, so an unknown key throws partway
			// through and leaves the keys already applied in place.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Writing to an entity that has no row first creates one with AddNew, so SetProperty
			// can also fill in a fresh entity.
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name, matching the PropertyName values set in the metadata; a
			// name not found there but matching a DataTable column is written raw further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the esStrings view, which turns empty text into null
				// and parses Int32 columns; for example SetProperty("EmpId", "42") stores 42,
				// while a non-numeric string makes Convert.ToInt32 throw a FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ObraId": this.str.ObraId = (string)value; break;								
						case "Codigo": this.str.Codigo = (string)value; break;								
						case "Obra": this.str.Obra = (string)value; break;								
						case "Cliente": this.str.Cliente = (string)value; break;								
						case "EmpId": this.str.EmpId = (string)value; break;								
						case "Apartado": this.str.Apartado = (string)value; break;								
						case "IdApartado": this.str.IdApartado = (string)value; break;								
						case "EmpCod": this.str.EmpCod = (string)value; break;								
						case "EmpNombre": this.str.EmpNombre = (string)value; break;								
						case "Categoria": this.str.Categoria = (string)value; break;								
						default: break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly Int32
					// and the property is an Int32 column: SetProperty("EmpId", 42) stores 42, but
					// 42L (Int64), or any non-string value for a string column such as Obra, is
					// ignored without error.
					switch (name)
					{
						case "ObraId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraId = (System.Nullable<System.Int32>)value;
							break;
						
						case "EmpId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpId = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdApartado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdApartado = (System.Nullable<System.Int32>)value;
							break;
						
						case "EmpCod":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpCod = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The column exists in the DataRow but has no mapped property, so the value is
				// stored as given, without type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a table column matches the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

				
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.obra_id
		/// </summary>
		virtual public System.Nullable<System.Int32> ObraId
		{
			get
			{
				// Typed properties read and write by database column name, which must match the
				// metadata's ColumnNames; for example ObraId uses "obra_id".
				return base.GetSystemInt32("obra_id");
			}
			
			set
			{
				base.SetSystemInt32("obra_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.Codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				// Column names keep the casing used in the metadata: Codigo, Obra and Cliente are
				// capitalised, while apartado and the other snake-case names are lower case.
				return base.GetSystemString("Codigo");
			}
			set
			{
				base.SetSystemString("Codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.Obra
		/// </summary>
		virtual public System.String Obra
		{
			get
			{
				return base.GetSystemString("Obra");
			}
			set
			{
				base.SetSystemString("Obra", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.Cliente
		/// </summary>
		virtual public System.String Cliente
		{
			get
			{
				return base.GetSystemString("Cliente");
			}
			set
			{
				base.SetSystemString("Cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.emp_id
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpId
		{
			get
			{
				return base.GetSystemInt32("emp_id");
			}
			
			set
			{
				base.SetSystemInt32("emp_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.apartado
		/// </summary>
		virtual public System.String Apartado
		{
			get
			{
				return base.GetSystemString("apartado");
			}
			set
			{
				base.SetSystemString("apartado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.id_apartado
		/// </summary>
		virtual public System.Nullable<System.Int32> IdApartado
		{
			get
			{
				return base.GetSystemInt32("id_apartado");
			}
			
			set
			{
				base.SetSystemInt32("id_apartado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.emp_cod
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpCod
		{
			get
			{
				return base.GetSystemInt32("emp_cod");
			}
			
			set
			{
				base.SetSystemInt32("emp_cod", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.emp_nombre
		/// </summary>
		virtual public System.String EmpNombre
		{
			get
			{
				return base.GetSystemString("emp_nombre");
			}
			set
			{
				base.SetSystemString("emp_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_OBRAS_EMPLEADOS.categoria
		/// </summary>
		virtual public System.String Categoria
		{
			get
			{
				return base.GetSystemString("categoria");
			}
			set
			{
				base.SetSystemString("categoria", value);
			}
		}

		#region String Properties
		
		/// <summary>
		/// Created on first access and cached; the backing field is NonSerialized, so after
		/// deserialization this getter rebuilds it on demand.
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
		/// Text view of the entity: getters return String.Empty for null columns and Int32 values
		/// as ToString() text, and setters turn null or empty text into a null column.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaObrasEmpleados entity)
			{
				this.entity = entity;
			}
			
			public System.String ObraId
			{
				get
				{
					// For example, a null obra_id reads as "" and 7 reads as "7".
					System.Nullable<System.Int32> data = entity.ObraId;
					return (data == null) ? String.Empty : data.Value.ToString();
				}

				set
			    {
					// Null and empty text both clear the column; other text is parsed with
					// Convert.ToInt32, so "12" stores 12, "abc" throws FormatException and a
					// number beyond Int32 throws OverflowException.
					if(value == null || value.Length == 0)
						entity.ObraId = null;
					else				
						entity.ObraId = System.Convert.ToInt32(value);
			    }
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : (System.String)data;
				}

				set
			    {
					// String columns are stored unchanged except that empty text becomes null, so
					// writing "" stores null yet still reads back as "".
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else				
						entity.Codigo = (System.String)value;
			    }
			}
			
			public System.String Obra
			{
				get
				{
					System.String data = entity.Obra;
					return (data == null) ? String.Empty : (System.String)data;
				}

				set
			    {
					if(value == null || value.Length == 0)
						entity.Obra = null;
					else				
						entity.Obra = (System.String)value;
			    }
			}
			
			public System.String Cliente
			{
				get
				{
					System.String data = entity.Cliente;
					return (data == null) ? String.Empty : (System.String)data;
				}

				set
			    {
					if(value == null || value.Length == 0)
						entity.Cliente = null;
					else				
						entity.Cliente = (System.String)value;
			    }
			}
			
			public System.String EmpId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpId;
					return (data == null) ? String.Empty : data.Value.ToString();
				}

				set
			    {
					if(value == null || value.Length == 0)
						entity.EmpId = null;
					else				
						entity.EmpId = System.Convert.ToInt32(value);
			    }
			}
			
			public System.String Apartado
			{
				get
				{
					System.String data = entity.Apartado;
					return (data == null) ? String.Empty : (System.String)data;
				}

				set
			    {
					if(value == null || value.Length == 0)
						entity.Apartado = null;
					else				
						entity.Apartado = (System.String)value;
			    }
			}
			
			public System.String IdApartado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdApartado;
					return (data == null) ? String.Empty : data.Value.ToString();
				}

				set
			    {
					if(value == null || value.Length == 0)
						entity.IdApartado = null;
					else				
						entity.IdApartado = System.Convert.ToInt32(value);
			    }
			}
			
			public System.String EmpCod
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpCod;
					return (data == null) ? String.Empty : data.Value.ToString();
				}

				set
			    {
					if(value == null || value.Length == 0)
						entity.EmpCod = null;
					else				
						entity.EmpCod = System.Convert.ToInt32(value);
			    }
			}
			
			public System.String EmpNombre
			{
				get
				{
					System.String data = entity.EmpNombre;
					return (data == null) ? String.Empty : (System.String)data;
				}

				set
			    {
					if(value == null || value.Length == 0)
						entity.EmpNombre = null;
					else				
						entity.EmpNombre = (System.String)value;
			    }
			}
			
			public System.String Categoria
			{
				get
				{
					System.String data = entity.Categoria;
					return (data == null) ? String.Empty : (System.String)data;
				}

				set
			    {
					if(value == null || value.Length == 0)
						entity.Categoria = null;
					else				
						entity.Categoria = (System.String)value;
			    }
			}

			/// <summary>
			/// The entity whose columns this view reads and writes; it is set once in the
			/// constructor.
			/// </summary>
			private esErpVistaObrasEmpleados entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpVistaObrasEmpleadosQuery query)
		{
			// The delegate makes a loaded query fill this entity through OnQueryLoaded, and the
			// copied connection makes the query run on the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count check, so a result of two or more rows raises
			// the exception after population; queries loaded through a single entity must select
			// at most one row.
			bool retVal = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaObrasEmpleados can only hold one record of data");
			}
		
			return retVal;
		}		
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it lazily.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
