/*
 * Abstract base for a one-record entity over the view's columns. Each typed property reads or
 * writes one named column through the base class getters and setters, and the nested esStrings
 * class exposes the same fields as text, converting in both directions. SetProperty and
 * SetProperties assign by property name and pick the text or typed path from the value's runtime
 * type. Loading goes through a query prepared by InitQuery, whose callback OnQueryLoaded fills the
 * entity and rejects a result with more than one row. Subclasses supply the concrete query through
 * GetDynamicQuery.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esERPVistaExpedientesSaldos : EntitySpaces.Core.esEntity
	{
        /// <summary>
        /// Text view of this entity, built on demand by str; being NonSerialized, it is left out of
        /// serialization and str recreates it on first use afterwards.
        /// </summary>
        [NonSerialized]
        private esERPVistaExpedientesSaldos.esStrings esstrings;

		/// <summary>
		/// Returns null here; ERPVistaExpedientesSaldos overrides it to hand out its lazily created
		/// query.
		/// </summary>
		protected virtual esERPVistaExpedientesSaldosQuery GetDynamicQuery()
		{
			return null;
		}

		public esERPVistaExpedientesSaldos()
		{
		}

		public esERPVistaExpedientesSaldos(DataRow row) : base(row)
		{
		}
        
	    /// <summary>
	    /// Assigns each key through SetProperty in the dictionary's enumeration order, so an
	    /// unknown key throws partway through and the earlier assignments stay applied. Every key
	    /// must be a string, or the foreach cast fails.
	    /// </summary>
	    public override void SetProperties(IDictionary values)
		{
            foreach (string propertyName in values.Keys)
                this.SetProperty(propertyName, values[propertyName]);
        }

        /// <summary>
        /// Assigns a value by property name. If no row exists yet, AddNew runs first so there is
        /// somewhere to write. A name known to the metadata goes through one of two switches, a
        /// name present only as a column of the underlying table is written raw into the row, and
        /// anything else throws.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
			if (this.Row == null) this.AddNew();  
		   	esColumnMetadata mc = this.Meta.Columns.FindByPropertyName(name);
            if (mc != null)
            {
                // Null and string values take the text route through str, which parses the text
                // into the column's type: SetProperty("Id", "42") stores 42, and SetProperty("Id",
                // null) or an empty string clears it.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // A name the metadata knows but that has no case in the matching switch is
                    // ignored without error.
                    switch (name)
                    {
                        case "Fecha": this.str.Fecha = (string)value; break;
                        case "Descexp": this.str.Descexp = (string)value; break;
                        case "Id": this.str.Id = (string)value; break;
                        case "IdExpFk": this.str.IdExpFk = (string)value; break;
                        case "IdRecursoFk": this.str.IdRecursoFk = (string)value; break;
                        case "TipoMov": this.str.TipoMov = (string)value; break;
                        case "Descripcion": this.str.Descripcion = (string)value; break;
                        case "Importe": this.str.Importe = (string)value; break;
                        case "ImporteBruto": this.str.ImporteBruto = (string)value; break;
                        case "Cantidad": this.str.Cantidad = (string)value; break;
                        case "Precio": this.str.Precio = (string)value; break;
                        case "IdFacPro": this.str.IdFacPro = (string)value; break;
                        case "Vendedor": this.str.Vendedor = (string)value; break;
                        case "Tiporecurso": this.str.Tiporecurso = (string)value; break;
                        case "Pago": this.str.Pago = (string)value; break;
                        case "IpPlataforma": this.str.IpPlataforma = (string)value; break;
                        case "Bruto": this.str.Bruto = (string)value; break;
                        case "FacturaV": this.str.FacturaV = (string)value; break;
                        case "Cliente": this.str.Cliente = (string)value; break;
                        case "IdPlataforma": this.str.IdPlataforma = (string)value; break;
                        case "ComisionGastoGen": this.str.ComisionGastoGen = (string)value; break;
                    }
                }
                else
                {
                    // Other values are stored only when their runtime type name matches the
                    // property's type exactly. SetProperty("Id", 5) stores 5, but
                    // SetProperty("Id", 5L) passes a System.Int64 and is skipped without error, as
                    // is a DateTime for a decimal column. String-typed properties have no case
                    // here because string values never reach this branch, so a non-string value
                    // for them is dropped.
                    switch (name)
                    {
                        case "Fecha":
                            if (value == null || value.GetType().ToString() == "System.DateTime") this.Fecha = (System.Nullable<System.DateTime>)value;
                            break;
                        case "Id":
                            if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Nullable<System.Int32>)value;
                            break;
                        case "IdExpFk":
                            if (value == null || value.GetType().ToString() == "System.Int32") this.IdExpFk = (System.Nullable<System.Int32>)value;
                            break;
                        case "IdRecursoFk":
                            if (value == null || value.GetType().ToString() == "System.Int32") this.IdRecursoFk = (System.Nullable<System.Int32>)value;
                            break;
                        case "TipoMov":
                            if (value == null || value.GetType().ToString() == "System.Int32") this.TipoMov = (System.Nullable<System.Int32>)value;
                            break;
                        case "Importe":
                            if (value == null || value.GetType().ToString() == "System.Decimal") this.Importe = (System.Nullable<System.Decimal>)value;
                            break;
                        case "ImporteBruto":
                            if (value == null || value.GetType().ToString() == "System.Decimal") this.ImporteBruto = (System.Nullable<System.Decimal>)value;
                            break;
                        case "Cantidad":
                            if (value == null || value.GetType().ToString() == "System.Decimal") this.Cantidad = (System.Nullable<System.Decimal>)value;
                            break;
                        case "Precio":
                            if (value == null || value.GetType().ToString() == "System.Decimal") this.Precio = (System.Nullable<System.Decimal>)value;
                            break;
                        case "IdFacPro":
                            if (value == null || value.GetType().ToString() == "System.Int32") this.IdFacPro = (System.Nullable<System.Int32>)value;
                            break;
                        case "Tiporecurso":
                            if (value == null || value.GetType().ToString() == "System.Int32") this.Tiporecurso = (System.Nullable<System.Int32>)value;
                            break;
                        case "Bruto":
                            if (value == null || value.GetType().ToString() == "System.Decimal") this.Bruto = (System.Nullable<System.Decimal>)value;
                            break;
                        case "IdPlataforma":
                            if (value == null || value.GetType().ToString() == "System.Int32") this.IdPlataforma = (System.Nullable<System.Int32>)value;
                            break;
                        case "ComisionGastoGen":
                            if (value == null || value.GetType().ToString() == "System.Boolean") this.ComisionGastoGen = (System.Nullable<System.Boolean>)value;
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
                // Reached when the name matches neither a metadata property nor a table column.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}	
			
		/// <summary>
		/// Each typed property maps to one column of the row by its database name, passed as a
		/// literal string; the getter returns a nullable value and the setter accepts null.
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

		virtual public System.String Descexp
		{
			get
			{
				return base.GetSystemString("descexp");
			}
			
			set
			{
				base.SetSystemString("descexp", value);
			}
		}

		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}

		virtual public System.Nullable<System.Int32> IdExpFk
		{
			get
			{
				return base.GetSystemInt32("id_exp_fk");
			}
			
			set
			{
				base.SetSystemInt32("id_exp_fk", value);
			}
		}

		virtual public System.Nullable<System.Int32> IdRecursoFk
		{
			get
			{
				return base.GetSystemInt32("id_recurso_fk");
			}
			
			set
			{
				base.SetSystemInt32("id_recurso_fk", value);
			}
		}

		virtual public System.Nullable<System.Int32> TipoMov
		{
			get
			{
				return base.GetSystemInt32("tipo_mov");
			}
			
			set
			{
				base.SetSystemInt32("tipo_mov", value);
			}
		}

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

		virtual public System.Nullable<System.Decimal> Importe
		{
			get
			{
				return base.GetSystemDecimal("importe");
			}
			
			set
			{
				base.SetSystemDecimal("importe", value);
			}
		}

		virtual public System.Nullable<System.Decimal> ImporteBruto
		{
			get
			{
				return base.GetSystemDecimal("importe_bruto");
			}
			
			set
			{
				base.SetSystemDecimal("importe_bruto", value);
			}
		}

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

		virtual public System.Nullable<System.Decimal> Precio
		{
			get
			{
				return base.GetSystemDecimal("precio");
			}
			
			set
			{
				base.SetSystemDecimal("precio", value);
			}
		}

		/// <summary>
		/// The column name mixes case (id_facPro), and the query class's IdFacPro item uses the
		/// same spelling.
		/// </summary>
		virtual public System.Nullable<System.Int32> IdFacPro
		{
			get
			{
				return base.GetSystemInt32("id_facPro");
			}
			
			set
			{
				base.SetSystemInt32("id_facPro", value);
			}
		}

		virtual public System.String Vendedor
		{
			get
			{
				return base.GetSystemString("vendedor");
			}
			
			set
			{
				base.SetSystemString("vendedor", value);
			}
		}

		virtual public System.Nullable<System.Int32> Tiporecurso
		{
			get
			{
				return base.GetSystemInt32("tiporecurso");
			}
			
			set
			{
				base.SetSystemInt32("tiporecurso", value);
			}
		}

		virtual public System.String Pago
		{
			get
			{
				return base.GetSystemString("pago");
			}
			
			set
			{
				base.SetSystemString("pago", value);
			}
		}

		/// <summary>
		/// The column name starts with an upper-case letter (Ip_plataforma), unlike the
		/// property-to-column pattern of most other fields.
		/// </summary>
		virtual public System.String IpPlataforma
		{
			get
			{
				return base.GetSystemString("Ip_plataforma");
			}
			
			set
			{
				base.SetSystemString("Ip_plataforma", value);
			}
		}

		virtual public System.Nullable<System.Decimal> Bruto
		{
			get
			{
				return base.GetSystemDecimal("bruto");
			}
			
			set
			{
				base.SetSystemDecimal("bruto", value);
			}
		}

		virtual public System.String FacturaV
		{
			get
			{
				return base.GetSystemString("factura_V");
			}
			
			set
			{
				base.SetSystemString("factura_V", value);
			}
		}

		virtual public System.String Cliente
		{
			get
			{
				return base.GetSystemString("cliente");
			}
			
			set
			{
				base.SetSystemString("cliente", value);
			}
		}

		virtual public System.Nullable<System.Int32> IdPlataforma
		{
			get
			{
				return base.GetSystemInt32("id_plataforma");
			}
			
			set
			{
				base.SetSystemInt32("id_plataforma", value);
			}
		}

		/// <summary>
		/// The only Boolean column; through SetProperty it needs a System.Boolean value or text
		/// that Convert.ToBoolean accepts.
		/// </summary>
		virtual public System.Nullable<System.Boolean> ComisionGastoGen
		{
			get
			{
				return base.GetSystemBoolean("comision_gasto_gen");
			}
			
			set
			{
				base.SetSystemBoolean("comision_gasto_gen", value);
			}
		}

		/// <summary>
		/// Creates the esStrings wrapper on first access and reuses it afterwards; because the
		/// backing field is not serialized, a deserialized entity gets a new wrapper the first time
		/// this is read.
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
		/// Prepares a query before it loads: the delegate sends the query's loaded table into this
		/// entity through OnQueryLoaded, and the entity's connection is handed to the query. The
		/// subclass and collection call this on every query they create or receive before Load
		/// runs.
		/// </summary>
		protected void InitQuery(esERPVistaExpedientesSaldosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Set as the query's load delegate by InitQuery and given a DataTable. PopulateEntity runs
		/// before the row count check, so when more than one row comes back the entity already
		/// holds that data when the exception is thrown; zero or one row passes and
		/// PopulateEntity's result is returned.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esERPVistaExpedientesSaldos can only hold one record of data");
			}
			 
			return retVal;
		}
		
		/// <summary>
		/// Text facade over an entity: each property reads the typed value and formats it, and
		/// writes by parsing text back into the typed property. Getters turn null into an empty
		/// string, and setters turn null or zero-length text into null, so an empty string
		/// round-trips to a cleared column.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity and stores no values of its own, so every read and
			/// write goes straight to the entity's row.
			/// </summary>
			public esStrings(esERPVistaExpedientesSaldos entity)
			{
				this.entity = entity;
			}
			
			private esERPVistaExpedientesSaldos entity;
			
			/// <summary>
			/// Formatting and parsing go through Convert with the current culture, so the text form
			/// of a date depends on the thread's culture, and text Convert.ToDateTime cannot
			/// recognize throws FormatException.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// String columns pass through unchanged apart from the null and empty mapping, so an
			/// entity holding an empty string and one holding null both read back as empty text
			/// here.
			/// </summary>
			public System.String Descexp
			{
				get
				{
					System.String data = entity.Descexp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descexp = null;
					else
						entity.Descexp = Convert.ToString(value);
				}
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 allows a sign and surrounding whitespace, so " 42 " stores
					// 42, while "4.2" throws FormatException and "3000000000" throws
					// OverflowException; a string of spaces is not zero-length, so it is parsed
					// and throws.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String IdExpFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdExpFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdExpFk = null;
					else
						entity.IdExpFk = Convert.ToInt32(value);
				}
			}
			
			public System.String IdRecursoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdRecursoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdRecursoFk = null;
					else
						entity.IdRecursoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String TipoMov
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoMov;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoMov = null;
					else
						entity.TipoMov = Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Convert.ToDecimal parses with the current culture, so "12.5" stores 12.5 where the
			/// decimal separator is a period but is read differently where it is a comma; the
			/// getter formats with the same culture, keeping round trips consistent within one
			/// culture.
			/// </summary>
			public System.String Importe
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Importe;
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
			
			public System.String ImporteBruto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImporteBruto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImporteBruto = null;
					else
						entity.ImporteBruto = Convert.ToDecimal(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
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
					System.Nullable<System.Decimal> data = entity.Precio;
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
			
			public System.String IdFacPro
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFacPro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdFacPro = null;
					else
						entity.IdFacPro = Convert.ToInt32(value);
				}
			}
			
			public System.String Vendedor
			{
				get
				{
					System.String data = entity.Vendedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Vendedor = null;
					else
						entity.Vendedor = Convert.ToString(value);
				}
			}
			
			public System.String Tiporecurso
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tiporecurso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tiporecurso = null;
					else
						entity.Tiporecurso = Convert.ToInt32(value);
				}
			}
			
			public System.String Pago
			{
				get
				{
					System.String data = entity.Pago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pago = null;
					else
						entity.Pago = Convert.ToString(value);
				}
			}
			
			public System.String IpPlataforma
			{
				get
				{
					System.String data = entity.IpPlataforma;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IpPlataforma = null;
					else
						entity.IpPlataforma = Convert.ToString(value);
				}
			}
			
			public System.String Bruto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Bruto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Bruto = null;
					else
						entity.Bruto = Convert.ToDecimal(value);
				}
			}
			
			public System.String FacturaV
			{
				get
				{
					System.String data = entity.FacturaV;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FacturaV = null;
					else
						entity.FacturaV = Convert.ToString(value);
				}
			}
			
			public System.String Cliente
			{
				get
				{
					System.String data = entity.Cliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cliente = null;
					else
						entity.Cliente = Convert.ToString(value);
				}
			}
			
			public System.String IdPlataforma
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPlataforma;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdPlataforma = null;
					else
						entity.IdPlataforma = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Reads back as "True" or "False", which the setter accepts again.
			/// </summary>
			public System.String ComisionGastoGen
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ComisionGastoGen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case and throws
					// FormatException for anything else, including "1" or "0".
					if(value == null || value.Length == 0) 
						entity.ComisionGastoGen = null;
					else
						entity.ComisionGastoGen = Convert.ToBoolean(value);
				}
			}			
		    
		}
	}
}
