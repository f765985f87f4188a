/*
 * Exposes one row of the ErpEstadisticasVentas data as typed, nullable properties, each of which
 * reads and writes a named column through the typed getters and setters of the esEntity base.
 * SetProperties and SetProperty let the framework push values into that row by property name. For
 * each value they pick one of two paths from its runtime type: strings and nulls go through the
 * string view, and other values are assigned to the typed property directly. The nested esStrings
 * class presents the same properties as text, turning null into an empty string on read and empty
 * or null text into null on write. InitQuery points a query's load callback at OnQueryLoaded,
 * which fills this entity from the loaded table and rejects results with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract entity base for the ErpEstadisticasVentas columns. GetDynamicQuery is virtual and
	/// returns null at this level, so any query object has to come from an override.
	/// </summary>
	[Serializable]
	abstract public class esErpEstadisticasVentas : esEntity
	{
		/// <summary>
		/// Used internally by the EntitySpaces architecture to create a dynamic query object specific to this entity.
		/// </summary>
		virtual protected esErpEstadisticasVentasQuery GetDynamicQuery()
		{
			// No query object exists at this level. The method is virtual so a derived class can
			// return a query that is bound to this entity.
			return null;
		}

		/// <summary>
		/// Creates an entity with no row yet. The first SetProperty call adds one through AddNew,
		/// because Row is null until then.
		/// </summary>
		public esErpEstadisticasVentas()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so every property below reads
		/// and writes that row's columns.
		/// </summary>
		public esErpEstadisticasVentas(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Used internally by the EntitySpaces architecture to hookup the Save() with esProviders.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, so a non-string key throws
			// InvalidCastException. Keys run in dictionary order, and an unknown name throws
			// partway through the loop, leaving the keys already processed applied to the row.
			foreach (string propName in values.Keys)
			{
				// The dictionary value may be null. SetProperty treats null the same way as a
				// string, so the column is cleared through the esStrings setter.
				this.SetProperty(propName, values[propName]);
			}
		}

		/// <summary>
		/// Used internally by the EntitySpaces architecture to hookup the Save() with esProviders.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Guarantees a row exists before any column is written. Without this step the typed
			// setters and the Row.Table lookup further down would have no row to use.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, such as "AlbaranClienteId", not by column name, such
			// as "albaranCliente_Id". Passing a column name here falls through to the raw-column
			// branch instead.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values take the text path, so the esStrings setters parse the
				// string into the column's type. A name that has metadata but no case in this
				// switch is silently ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Worked example: name "AlbaranClienteId" with value "42" goes to
						// str.AlbaranClienteId, where Convert.ToInt32 turns it into 42 and stores
						// it in albaranCliente_Id. An empty string or null stores null instead.
						case "AlbaranClienteId": this.str.AlbaranClienteId = (string)value; break;						
						case "AlbaranClienteNum": this.str.AlbaranClienteNum = (string)value; break;						
						case "AlbaranClienteSerie": this.str.AlbaranClienteSerie = (string)value; break;						
						case "AlbaranClienteEjercicio": this.str.AlbaranClienteEjercicio = (string)value; break;						
						case "AlbaranClienteCodCliente": this.str.AlbaranClienteCodCliente = (string)value; break;						
						case "AlbaranClienteClinombre": this.str.AlbaranClienteClinombre = (string)value; break;						
						case "AlbaranClienteClirazonSocial": this.str.AlbaranClienteClirazonSocial = (string)value; break;						
						// Periodo is an Int32 column, so text such as "3" is parsed by
						// Convert.ToInt32. Text that is not numeric throws FormatException out of
						// SetProperty.
						case "Periodo": this.str.Periodo = (string)value; break;						
						case "AlbaranClienteClilocalidadFact": this.str.AlbaranClienteClilocalidadFact = (string)value; break;						
						case "AlbaranClienteCliprovinciaFact": this.str.AlbaranClienteCliprovinciaFact = (string)value; break;						
						case "AlbCliLineaCodArticulo": this.str.AlbCliLineaCodArticulo = (string)value; break;						
						// The decimal columns, starting here, are parsed by Convert.ToDecimal with
						// the current culture, so "12,5" and "12.5" can read differently on
						// different machines.
						case "AlbCliLineaPrecio": this.str.AlbCliLineaPrecio = (string)value; break;						
						case "AlbCliLineaPorcIVA": this.str.AlbCliLineaPorcIVA = (string)value; break;						
						case "Beneficio": this.str.Beneficio = (string)value; break;						
						case "AlbCliLineaCantidad": this.str.AlbCliLineaCantidad = (string)value; break;						
						case "AlbCliLineaPrecioCosto": this.str.AlbCliLineaPrecioCosto = (string)value; break;						
						case "AlbCliLineaCuotaIva": this.str.AlbCliLineaCuotaIva = (string)value; break;						
						case "AlbCliLineaProdcodFamilia": this.str.AlbCliLineaProdcodFamilia = (string)value; break;						
						case "DescProducto": this.str.DescProducto = (string)value; break;						
						case "AgenteComercial": this.str.AgenteComercial = (string)value; break;						
						// Desactivado is parsed by Convert.ToBoolean, which accepts "True" or
						// "False" in any letter case but throws FormatException for text such as
						// "1" or "yes".
						case "Desactivado": this.str.Desactivado = (string)value; break;						
						case "DescFichaProducto": this.str.DescFichaProducto = (string)value; break;						
						case "ProvinciaNombre": this.str.ProvinciaNombre = (string)value; break;						
						case "Dependiente": this.str.Dependiente = (string)value; break;						
						case "AlbaranclienteIdDepartamento": this.str.AlbaranclienteIdDepartamento = (string)value; break;						
						// Fecha is parsed by Convert.ToDateTime with the current culture, so the
						// accepted day and month order depends on the thread's culture.
						case "Fecha": this.str.Fecha = (string)value; break;						
						case "NombreDepartamento": this.str.NombreDepartamento = (string)value; break;						
						case "AlbCliLineaProdFamiliaDescripcion": this.str.AlbCliLineaProdFamiliaDescripcion = (string)value; break;						
						case "SubFam1": this.str.SubFam1 = (string)value; break;						
						case "SubFam2": this.str.SubFam2 = (string)value; break;						
						case "SubFam3": this.str.SubFam3 = (string)value; break;						
						case "SubFam4": this.str.SubFam4 = (string)value; break;						
						case "SubFam5": this.str.SubFam5 = (string)value; break;						
						case "CodMarca": this.str.CodMarca = (string)value; break;						
						// Last case of the text path. Any other property name is skipped without
						// error, even though its metadata was found.
						case "NomMarca": this.str.NomMarca = (string)value; break;
					}
				}
				else
				{
					// Values that are neither null nor string arrive here. Only columns with a
					// non-string type have a case, so a non-string value for a string column such
					// as AlbaranClienteSerie is dropped silently.
					switch (name)
					{
						case "AlbaranClienteId":
						
							// The runtime type name must match exactly, so a boxed Int64 or Int16
							// holding 5 is ignored rather than converted, and the column keeps its
							// previous value.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteId = (System.Nullable<System.Int32>)value;
							break; 
						
						case "AlbaranClienteNum":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNum = (System.Nullable<System.Int32>)value;
							break; 
						
						case "Periodo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Periodo = (System.Nullable<System.Int32>)value;
							break; 
						
						case "AlbCliLineaPrecio":
						
							// Only a boxed decimal is accepted. A double such as 1.5 fails the
							// type-name check and leaves AlbCliLineaPrecio unchanged.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPrecio = (System.Nullable<System.Decimal>)value;
							break; 
						
						case "AlbCliLineaPorcIVA":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPorcIVA = (System.Nullable<System.Decimal>)value;
							break; 
						
						case "Beneficio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Beneficio = (System.Nullable<System.Decimal>)value;
							break; 
						
						case "AlbCliLineaCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCantidad = (System.Nullable<System.Decimal>)value;
							break; 
						
						case "AlbCliLineaPrecioCosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPrecioCosto = (System.Nullable<System.Decimal>)value;
							break; 
						
						case "AlbCliLineaCuotaIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCuotaIva = (System.Nullable<System.Decimal>)value;
							break; 
						
						case "Desactivado":
						
							// Only a boxed bool is accepted for Desactivado. An integer such as 1
							// does not match and is ignored.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Desactivado = (System.Nullable<System.Boolean>)value;
							break; 
						
						case "AlbaranclienteIdDepartamento":
						
							// Same exact-Int32 rule as the other integer columns. The value is
							// stored in albarancliente_id_departamento through the typed property.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteIdDepartamento = (System.Nullable<System.Int32>)value;
							break; 
						
						case "Fecha":
						
							// Only a boxed DateTime matches. Other date-like types fail the
							// type-name check and are ignored.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break; 					
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// No property metadata matched, but the row's table has a column with exactly this
				// name, so the value is written raw. This code does no type check or conversion
				// here.
				this.Row[name] = value;
			}
			else
			{
				// The name matches neither a property nor a column. Any values already applied by
				// an enclosing SetProperties loop stay applied.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_Id
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbaranClienteId
		{
			// Every typed property is virtual and reads its column through the base class by
			// column name. esStrings reads through these same properties, so an override here also
			// changes what the string view returns.
			get
			{
				// The column name differs from the property name ("albaranCliente_Id" against
				// "AlbaranClienteId"). If either name is renamed, the metadata mapping and this
				// literal must be changed together.
				return base.GetSystemInt32("albaranCliente_Id");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_Num
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbaranClienteNum
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Num");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Num", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_Serie
		/// </summary>
		virtual public System.String AlbaranClienteSerie
		{
			get
			{
				// String columns return the stored string, which may be null. The esStrings getter
				// turns that null into an empty string.
				return base.GetSystemString("albaranCliente_Serie");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Serie", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_Ejercicio
		/// </summary>
		virtual public System.String AlbaranClienteEjercicio
		{
			get
			{
				return base.GetSystemString("albaranCliente_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_CodCliente
		/// </summary>
		virtual public System.String AlbaranClienteCodCliente
		{
			get
			{
				return base.GetSystemString("albaranCliente_CodCliente");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_CodCliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_clinombre
		/// </summary>
		virtual public System.String AlbaranClienteClinombre
		{
			get
			{
				return base.GetSystemString("albaranCliente_clinombre");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clinombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_clirazonSocial
		/// </summary>
		virtual public System.String AlbaranClienteClirazonSocial
		{
			get
			{
				return base.GetSystemString("albaranCliente_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clirazonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.periodo
		/// </summary>
		virtual public System.Nullable<System.Int32> Periodo
		{
			get
			{
				// Periodo is stored as a nullable Int32, and null means the column holds no value.
				return base.GetSystemInt32("periodo");
			}
			
			set
			{
				base.SetSystemInt32("periodo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_clilocalidadFact
		/// </summary>
		virtual public System.String AlbaranClienteClilocalidadFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clilocalidadFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clilocalidadFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albaranCliente_cliprovinciaFact
		/// </summary>
		virtual public System.String AlbaranClienteCliprovinciaFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliprovinciaFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliprovinciaFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.AlbCliLinea_CodArticulo
		/// </summary>
		virtual public System.String AlbCliLineaCodArticulo
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodArticulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.AlbCliLinea_Precio
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPrecio
		{
			get
			{
				// Decimal columns return a nullable decimal. Null means no value, not zero.
				return base.GetSystemDecimal("AlbCliLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.AlbCliLinea_PorcIVA
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPorcIVA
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
		/// Maps to ErpEstadisticasVentas.Beneficio
		/// </summary>
		virtual public System.Nullable<System.Decimal> Beneficio
		{
			get
			{
				return base.GetSystemDecimal("Beneficio");
			}
			
			set
			{
				base.SetSystemDecimal("Beneficio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.AlbCliLinea_Cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaCantidad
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
		/// Maps to ErpEstadisticasVentas.AlbCliLinea_precioCosto
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPrecioCosto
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
		/// Maps to ErpEstadisticasVentas.AlbCliLinea_CuotaIva
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaCuotaIva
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
		/// Maps to ErpEstadisticasVentas.AlbCliLinea_ProdcodFamilia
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
		/// Maps to ErpEstadisticasVentas.desc_producto
		/// </summary>
		virtual public System.String DescProducto
		{
			get
			{
				return base.GetSystemString("desc_producto");
			}
			
			set
			{
				base.SetSystemString("desc_producto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.Agente_Comercial
		/// </summary>
		virtual public System.String AgenteComercial
		{
			get
			{
				return base.GetSystemString("Agente_Comercial");
			}
			
			set
			{
				base.SetSystemString("Agente_Comercial", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.desactivado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Desactivado
		{
			get
			{
				// Desactivado is a nullable bool, so it has three states: true, false and null.
				return base.GetSystemBoolean("desactivado");
			}
			
			set
			{
				base.SetSystemBoolean("desactivado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.desc_ficha_producto
		/// </summary>
		virtual public System.String DescFichaProducto
		{
			get
			{
				return base.GetSystemString("desc_ficha_producto");
			}
			
			set
			{
				base.SetSystemString("desc_ficha_producto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.Provincia_Nombre
		/// </summary>
		virtual public System.String ProvinciaNombre
		{
			get
			{
				return base.GetSystemString("Provincia_Nombre");
			}
			
			set
			{
				base.SetSystemString("Provincia_Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.Dependiente
		/// </summary>
		virtual public System.String Dependiente
		{
			get
			{
				return base.GetSystemString("Dependiente");
			}
			
			set
			{
				base.SetSystemString("Dependiente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.albarancliente_id_departamento
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbaranclienteIdDepartamento
		{
			get
			{
				return base.GetSystemInt32("albarancliente_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_id_departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.Fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				// Fecha is a nullable DateTime read from the "Fecha" column. Its text form in
				// esStrings depends on the current culture.
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.Nombre_Departamento
		/// </summary>
		virtual public System.String NombreDepartamento
		{
			get
			{
				return base.GetSystemString("Nombre_Departamento");
			}
			
			set
			{
				base.SetSystemString("Nombre_Departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.AlbCliLinea_ProdFamiliaDescripcion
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
		/// Maps to ErpEstadisticasVentas.SubFam1
		/// </summary>
		virtual public System.String SubFam1
		{
			get
			{
				// The SubFam1 through SubFam5 columns are independent string columns. This code
				// enforces no relation between them.
				return base.GetSystemString("SubFam1");
			}
			
			set
			{
				base.SetSystemString("SubFam1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.SubFam2
		/// </summary>
		virtual public System.String SubFam2
		{
			get
			{
				return base.GetSystemString("SubFam2");
			}
			
			set
			{
				base.SetSystemString("SubFam2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.SubFam3
		/// </summary>
		virtual public System.String SubFam3
		{
			get
			{
				return base.GetSystemString("SubFam3");
			}
			
			set
			{
				base.SetSystemString("SubFam3", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.SubFam4
		/// </summary>
		virtual public System.String SubFam4
		{
			get
			{
				return base.GetSystemString("SubFam4");
			}
			
			set
			{
				base.SetSystemString("SubFam4", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.SubFam5
		/// </summary>
		virtual public System.String SubFam5
		{
			get
			{
				return base.GetSystemString("SubFam5");
			}
			
			set
			{
				base.SetSystemString("SubFam5", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.cod_marca
		/// </summary>
		virtual public System.String CodMarca
		{
			get
			{
				return base.GetSystemString("cod_marca");
			}
			
			set
			{
				base.SetSystemString("cod_marca", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasVentas.Nom_marca
		/// </summary>
		virtual public System.String NomMarca
		{
			get
			{
				// The column name starts with "Nom_" while the property is "NomMarca". The literal
				// must match the source column exactly.
				return base.GetSystemString("Nom_marca");
			}
			
			set
			{
				base.SetSystemString("Nom_marca", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers and property grids by Browsable(false). The string view is meant
		/// for code paths such as SetProperty, not for binding.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily on first access and then reused, so every caller shares one
				// esStrings instance for this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// NonSerialized, so after deserialization this field is null and the str getter recreates
		/// the wrapper on its next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		protected void InitQuery(esErpEstadisticasVentasQuery query)
		{
			// Routes the query's loaded DataTable into OnQueryLoaded, and therefore into this
			// entity. Without this link the query result would not populate the entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the same connection as the entity, so a connection set on the
			// entity also applies to queries started from it.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method when Just My Code is
		/// enabled.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity from the table before the row count is checked. When
			// the check throws, the entity already holds the loaded rows.
			bool val = this.PopulateEntity(table);
			// Zero or one row passes and returns PopulateEntity's result. Two or more rows throw,
			// because this entity holds a single record.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEstadisticasVentas can only hold one record of data");
			}
			return val;			
		}
		
		/// <summary>
		/// String facade over the typed properties. On read, null becomes "". On write, null or ""
		/// becomes null and any other text is converted, so null round-trips as null to "" and back
		/// to null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpEstadisticasVentas entity)
			{
				// Keeps a reference to the owning entity. The facade stores nothing of its own, so
				// every read and write goes straight to the entity's row.
				this.entity = entity;
			}
			
			public System.String AlbaranClienteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbaranClienteId;
					// Worked example: a stored 42 becomes "42" through Convert.ToString. A null
					// column becomes String.Empty instead of null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only null or zero-length text clears the column. Whitespace such as " " is
					// not treated as empty and makes Convert.ToInt32 throw FormatException, and
					// text such as "99999999999" throws OverflowException.
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteId = null;
					else
						entity.AlbaranClienteId = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteNum
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbaranClienteNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteNum = null;
					else
						entity.AlbaranClienteNum = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteSerie
			{
				get
				{
					System.String data = entity.AlbaranClienteSerie;
					// For string columns Convert.ToString returns the same string, so the only
					// change is null becoming "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so this view cannot store an empty string
					// in the column.
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteSerie = null;
					else
						entity.AlbaranClienteSerie = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteEjercicio = null;
					else
						entity.AlbaranClienteEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteCodCliente = null;
					else
						entity.AlbaranClienteCodCliente = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClinombre
			{
				get
				{
					System.String data = entity.AlbaranClienteClinombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClinombre = null;
					else
						entity.AlbaranClienteClinombre = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClirazonSocial
			{
				get
				{
					System.String data = entity.AlbaranClienteClirazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClirazonSocial = null;
					else
						entity.AlbaranClienteClirazonSocial = Convert.ToString(value);
				}
			}
			
			public System.String Periodo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Periodo;
					// Periodo follows the integer rule: null becomes "" and a value such as 7
					// becomes "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Periodo = null;
					else
						entity.Periodo = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClilocalidadFact = null;
					else
						entity.AlbaranClienteClilocalidadFact = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovinciaFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteCliprovinciaFact = null;
					else
						entity.AlbaranClienteCliprovinciaFact = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCodArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaCodArticulo = null;
					else
						entity.AlbCliLineaCodArticulo = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaPrecio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPrecio;
					// Decimal text uses the current culture and keeps the value's scale. For
					// example, 12.50 becomes "12.50" or "12,50" depending on the culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed by Convert.ToDecimal with the current culture. Text that cannot be
					// parsed throws FormatException before the column is touched.
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaPrecio = null;
					else
						entity.AlbCliLineaPrecio = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaPorcIVA
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPorcIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaPorcIVA = null;
					else
						entity.AlbCliLineaPorcIVA = Convert.ToDecimal(value);
				}
			}
			
			public System.String Beneficio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Beneficio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Beneficio = null;
					else
						entity.Beneficio = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaCantidad = null;
					else
						entity.AlbCliLineaCantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaPrecioCosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPrecioCosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaPrecioCosto = null;
					else
						entity.AlbCliLineaPrecioCosto = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaCuotaIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaCuotaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaCuotaIva = null;
					else
						entity.AlbCliLineaCuotaIva = Convert.ToDecimal(value);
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
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaProdcodFamilia = null;
					else
						entity.AlbCliLineaProdcodFamilia = Convert.ToString(value);
				}
			}
			
			public System.String DescProducto
			{
				get
				{
					System.String data = entity.DescProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescProducto = null;
					else
						entity.DescProducto = Convert.ToString(value);
				}
			}
			
			public System.String AgenteComercial
			{
				get
				{
					System.String data = entity.AgenteComercial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AgenteComercial = null;
					else
						entity.AgenteComercial = Convert.ToString(value);
				}
			}
			
			public System.String Desactivado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Desactivado;
					// A stored true or false becomes "True" or "False". Null becomes "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case. Numeric text
					// such as "0" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.Desactivado = null;
					else
						entity.Desactivado = Convert.ToBoolean(value);
				}
			}
			
			public System.String DescFichaProducto
			{
				get
				{
					System.String data = entity.DescFichaProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescFichaProducto = null;
					else
						entity.DescFichaProducto = Convert.ToString(value);
				}
			}
			
			public System.String ProvinciaNombre
			{
				get
				{
					System.String data = entity.ProvinciaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProvinciaNombre = null;
					else
						entity.ProvinciaNombre = Convert.ToString(value);
				}
			}
			
			public System.String Dependiente
			{
				get
				{
					System.String data = entity.Dependiente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Dependiente = null;
					else
						entity.Dependiente = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranclienteIdDepartamento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbaranclienteIdDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Integer rule as above. Text such as "5" stores 5 in
					// albarancliente_id_departamento, and "" stores null.
					if(value == null || value.Length == 0) 
						entity.AlbaranclienteIdDepartamento = null;
					else
						entity.AlbaranclienteIdDepartamento = Convert.ToInt32(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// DateTime text comes from the current culture's default format, which
					// includes the time part.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed by Convert.ToDateTime with the current culture, so a string produced
					// by the getter on one culture may not parse under another.
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String NombreDepartamento
			{
				get
				{
					System.String data = entity.NombreDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreDepartamento = null;
					else
						entity.NombreDepartamento = Convert.ToString(value);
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
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaProdFamiliaDescripcion = null;
					else
						entity.AlbCliLineaProdFamiliaDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String SubFam1
			{
				get
				{
					System.String data = entity.SubFam1;
					// Plain string pass-through. Null becomes "" on read, and "" becomes null on
					// write.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SubFam1 = null;
					else
						entity.SubFam1 = Convert.ToString(value);
				}
			}
			
			public System.String SubFam2
			{
				get
				{
					System.String data = entity.SubFam2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SubFam2 = null;
					else
						entity.SubFam2 = Convert.ToString(value);
				}
			}
			
			public System.String SubFam3
			{
				get
				{
					System.String data = entity.SubFam3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SubFam3 = null;
					else
						entity.SubFam3 = Convert.ToString(value);
				}
			}
			
			public System.String SubFam4
			{
				get
				{
					System.String data = entity.SubFam4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SubFam4 = null;
					else
						entity.SubFam4 = Convert.ToString(value);
				}
			}
			
			public System.String SubFam5
			{
				get
				{
					System.String data = entity.SubFam5;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SubFam5 = null;
					else
						entity.SubFam5 = Convert.ToString(value);
				}
			}
			
			public System.String CodMarca
			{
				get
				{
					System.String data = entity.CodMarca;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodMarca = null;
					else
						entity.CodMarca = Convert.ToString(value);
				}
			}
			
			public System.String NomMarca
			{
				get
				{
					System.String data = entity.NomMarca;
					// Same string rule as the other text columns, applied to Nom_marca.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Last property of the facade. Empty or null text clears Nom_marca, and any
					// other text is stored unchanged.
					if(value == null || value.Length == 0) 
						entity.NomMarca = null;
					else
						entity.NomMarca = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Assigned once in the constructor and never reassigned in this class. Because
			/// esStrings is Serializable, serializing an esStrings instance on its own also
			/// serializes this entity.
			/// </summary>
			private esErpEstadisticasVentas entity;
		}
	}
}
