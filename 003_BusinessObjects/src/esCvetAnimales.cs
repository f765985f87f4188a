/*
 * Maps one row of the CvetAnimales table onto an entity whose typed properties read and write
 * columns through the base esEntity Get/Set helpers. A nested esStrings proxy exposes the same
 * columns as text. Loading by key uses dynamic SQL or a stored procedure, depending on the access
 * type. A query bound by InitQuery hands its DataTable back through OnQueryLoaded, which refuses
 * more than one row. SetProperty sends string or null values through the proxy, which parses them
 * into the typed properties, and sends other values straight to the typed properties when their
 * runtime type matches exactly. Beside the row, the class keeps only the lazily built proxy and a
 * cached CrmCliente reference, which the IdCliente setter clears when the base setter reports
 * true.
 */
#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'CvetAnimales' table
	/// </summary>

	[Serializable]
	public abstract class esCvetAnimales : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal CrmCliente _UpToCrmClienteByIdCliente;

		/// <summary>
		/// Created lazily by str. Because it is NonSerialized, a deserialized entity starts with
		/// null here, and the str getter builds a fresh proxy bound to the new instance on first
		/// use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region GetDynamicQuery
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		protected virtual esCvetAnimalesQuery GetDynamicQuery()
		{
			// Returns null at this level. LoadByPrimaryKeyDynamic calls Where on whatever this
			// returns, so the dynamic load path depends on an override that supplies a query.
			return null;	
		}
		
		#endregion
		
		/// <summary>
		/// .ctor
		/// </summary>

		public esCvetAnimales()
		{
		 	
		}
		
		/// <summary>
		/// .ctor
		/// </summary>
		/// <param name="row"></param>

		public esCvetAnimales(DataRow row)
			: base(row)
		{
				
		}
		
		/// <param name="idAnimal"></param>
		/// <returns>Returns true on success, false on failure.</returns>

		public virtual bool LoadByPrimaryKey(int idAnimal)
		{
			// Takes the load path from the access type configured on this entity's connection,
			// while the overload below lets the caller choose it. Both paths return the success
			// flag of the underlying load.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idAnimal); 
			else
				return LoadByPrimaryKeyStoredProcedure(idAnimal);
		}
		
		/// <param name="sqlAccessType"></param>
		/// <param name="idAnimal"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idAnimal)
		{
			// Any value other than DynamicSQL, not only a stored procedure setting, goes to the
			// stored procedure path.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idAnimal); 
			else
				return LoadByPrimaryKeyStoredProcedure(idAnimal);
		}

		/// <param name="idAnimal"></param>
		private bool LoadByPrimaryKeyDynamic(int idAnimal)
		{
			// Gets the query object from GetDynamicQuery and filters it to rows whose IdAnimal
			// column equals the key.
			esCvetAnimalesQuery query = this.GetDynamicQuery();
			query.Where(query.IdAnimal == idAnimal);
			// The query's own Load decides the result, so true or false here is exactly what that
			// load reports.
			return query.Load();
		}
		
		/// <param name="idAnimal"></param>
		private bool LoadByPrimaryKeyStoredProcedure(int idAnimal)
		{
			// Builds a single named parameter for the key. Its name must match the parameter that
			// the stored procedure expects.
			esParameters parms = new esParameters();
			parms.Add("IdAnimal",idAnimal);
			// The procedure name comes from es.spLoadByPrimaryKey rather than being fixed here, so
			// renaming the procedure means changing that setting, not this method.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region SetProperties

		/// <summary>
		/// Sets the current property values given an IDictionary of key/values.
		/// Property must exist on this entity. Used internally.
		/// </summary>
		/// <param name="values"></param>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Keys are applied in enumeration order, and an unknown name
			// throws after earlier keys were already set, with nothing rolled back.
			foreach (string propertyName in values.Keys)
			{
				// Each pair goes through the full SetProperty dispatch, with the same type
				// matching, proxy parsing and silent skipping described there.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value of the named property if it exists.
		/// A string or null value is set through the string proxy, any other value
		/// is set on the typed property only when its type matches.
		/// </summary>
		/// <param name="name">Name of the esProperty</param>
		/// <param name="value">value</param>
		public override void SetProperty(string name, object value)
		{
			// Adding a row first lets a fresh entity take values here, and it gives the Row.Table
			// column check further down a row to inspect.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name. This matters where the property and column names differ
			// in case, such as the IdImagen property over the idImagen column.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

            // If the metadata has no such property but the DataTable has a column with that name,
            // the raw value is written to the row with no type check. Any other name throws.
            if (col != null)
			{
				// The test compares the exact runtime type name, so only System.String matches,
				// not any other type. Null also takes this branch, so clearing any listed property
				// goes through the proxy, which turns null into a null column value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Each case hands the text to the proxy, which parses it for typed
						// columns. For example, "42" becomes 42 for IdAnimal, "abc" makes
						// Convert.ToInt32 throw FormatException, and an empty string stores null.
						case "IdAnimal": 
							this.str.IdAnimal = (string)value;
							break;
						
						case "IdCliente":
							this.str.IdCliente = (string)value;
							break;
						
						// Numero and the other text columns appear only in this switch. A
						// non-string value for them falls into the typed switch below, finds no
						// case and is ignored, so SetProperty("Numero", 5) changes nothing.
						case "Numero": 
							this.str.Numero = (string)value;
							break;
						
						case "NombreAnimal": 
							this.str.NombreAnimal = (string)value;
							break;
						
						case "Chip": 
							this.str.Chip = (string)value;
							break;
						
						case "Especie": 
							this.str.Especie = (string)value;
							break;
						
						case "Raza": 
							this.str.Raza = (string)value;
							break;
						
						case "Sexo": 
							this.str.Sexo = (string)value;
							break;
						
						case "FechaNac": 
							this.str.FechaNac = (string)value;
							break;
						
						case "FechaDef": 
							this.str.FechaDef = (string)value;
							break;
						
						case "ObservacionesAnimal": 
							this.str.ObservacionesAnimal = (string)value;
							break;
						
						case "Pedigri": 
							this.str.Pedigri = (string)value;
							break;
						
						case "Pelo": 
							this.str.Pelo = (string)value;
							break;
						
						case "Caracter": 
							this.str.Caracter = (string)value;
							break;
						
						case "NombreFichero": 
							this.str.NombreFichero = (string)value;
							break;
						
						case "Capa": 
							this.str.Capa = (string)value;
							break;
						
						case "Alimentacion": 
							this.str.Alimentacion = (string)value;
							break;
						
						case "Habitat": 
							this.str.Habitat = (string)value;
							break;
						
						case "IdImagen": 
							this.str.IdImagen = (string)value;
							break;
						
						case "Esterilizado": 
							this.str.Esterilizado = (string)value;
							break;
						
						case "Ubicacion": 
							this.str.Ubicacion = (string)value;
							break;
						
						case "Censo": 
							this.str.Censo = (string)value;
							break;
						
						case "ObserVM": 
							this.str.ObserVM = (string)value;
							break;
						
						case "Aviso": 
							this.str.Aviso = (string)value;
							break;
						
						case "Igualado": 
							this.str.Igualado = (string)value;
							break;
						
						case "FechaValidezIguala": 
							this.str.FechaValidezIguala = (string)value;
							break;
						
						case "CaducidadIgualaAnterior": 
							this.str.CaducidadIgualaAnterior = (string)value;
							break;
						
						case "FechaAlta": 
							this.str.FechaAlta = (string)value;
							break;
						
						case "FechaModif": 
							this.str.FechaModif = (string)value;
							break;
						
						case "Pasaporte": 
							this.str.Pasaporte = (string)value;
							break;
						
						case "Tatuaje": 
							this.str.Tatuaje = (string)value;
							break;
						
						case "FechaChip": 
							this.str.FechaChip = (string)value;
							break;
						
						case "FechaAltaIguala": 
							this.str.FechaAltaIguala = (string)value;
							break;
						
						case "FechaBajaIguala": 
							this.str.FechaBajaIguala = (string)value;
							break;
						
						case "IdVeterinariIguala": 
							this.str.IdVeterinariIguala = (string)value;
							break;
						
						case "Numero1": 
							this.str.Numero1 = (string)value;
							break;
					}
				}
				else
				{
					// Only non-null, non-string values reach this switch. A value whose type
					// differs from the column type is dropped without error:
					// SetProperty("IdAnimal", 5L) sees System.Int64, fails the System.Int32 test
					// and leaves IdAnimal unchanged. A metadata property with no case here is also
					// ignored.
					switch (name)
					{
						case "IdAnimal": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								IdAnimal = (Int32?)value;
							break;
						
						// Assigning through the IdCliente property rather than the row means the
						// cached CrmCliente reference is cleared on the same terms as a direct
						// assignment.
						case "IdCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								IdCliente = (Int32?)value;
							break;
						
						case "FechaNac": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								FechaNac = (DateTime?)value;
							break;
						
						case "FechaDef": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								FechaDef = (DateTime?)value;
							break;
						
						case "Pedigri": 
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								Pedigri = (Boolean?)value;
							break;
						
						case "IdImagen": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								IdImagen = (Int32?)value;
							break;
						
						case "Esterilizado": 
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								Esterilizado = (Boolean?)value;
							break;
						
						case "Igualado": 
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								Igualado = (Boolean?)value;
							break;
						
						case "FechaValidezIguala": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								FechaValidezIguala = (DateTime?)value;
							break;
						
						case "CaducidadIgualaAnterior": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								CaducidadIgualaAnterior = (DateTime?)value;
							break;
						
						case "FechaAlta": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								FechaAlta = (DateTime?)value;
							break;
						
						case "FechaModif": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								FechaModif = (DateTime?)value;
							break;
						
						case "FechaChip": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								FechaChip = (DateTime?)value;
							break;
						
						case "FechaAltaIguala": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								FechaAltaIguala = (DateTime?)value;
							break;
						
						case "FechaBajaIguala": 
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								FechaBajaIguala = (DateTime?)value;
							break;
						
						case "IdVeterinariIguala": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								IdVeterinariIguala = (Int32?)value;
							break;
						
						case "Numero1": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								Numero1 = (Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the value in the row
				this.Row[name] = value;
			}
			else
			{
				// Throw an exception because we didn't find the column
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		/// <summary>
		/// Maps to CvetAnimales.IdAnimal
		/// </summary>
		virtual public System.Int32? IdAnimal
		{
			// Each typed property reads and writes one column by name through a base helper.
			// SetProperty and the string proxy both end up calling these properties.
			get
			{
				return base.GetSystemInt32("IdAnimal");
			}
			
			set
			{
				base.SetSystemInt32("IdAnimal", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.IdCliente
		/// </summary>
		virtual public System.Int32? IdCliente
		{
			get
			{
				return base.GetSystemInt32("IdCliente");
			}
			
			set
			{
				// The base setter's bool result decides whether the cached CrmCliente is dropped,
				// so that reference is not kept after the base setter reports true for a new
				// IdCliente.
				if(base.SetSystemInt32("IdCliente", value))
				{
					this._UpToCrmClienteByIdCliente = null;
				}
			}
			
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Numero
		/// </summary>
		virtual public System.String Numero
		{
			get
			{
				return base.GetSystemString("Numero");
			}
			
			set
			{
				base.SetSystemString("Numero", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.NombreAnimal
		/// </summary>
		virtual public System.String NombreAnimal
		{
			get
			{
				return base.GetSystemString("NombreAnimal");
			}
			
			set
			{
				base.SetSystemString("NombreAnimal", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Chip
		/// </summary>
		virtual public System.String Chip
		{
			get
			{
				return base.GetSystemString("Chip");
			}
			
			set
			{
				base.SetSystemString("Chip", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Especie
		/// </summary>
		virtual public System.String Especie
		{
			get
			{
				return base.GetSystemString("Especie");
			}
			
			set
			{
				base.SetSystemString("Especie", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Raza
		/// </summary>
		virtual public System.String Raza
		{
			get
			{
				return base.GetSystemString("Raza");
			}
			
			set
			{
				base.SetSystemString("Raza", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Sexo
		/// </summary>
		virtual public System.String Sexo
		{
			get
			{
				return base.GetSystemString("Sexo");
			}
			
			set
			{
				base.SetSystemString("Sexo", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.FechaNac
		/// </summary>
		virtual public System.DateTime? FechaNac
		{
			// Date columns map to nullable DateTime. The string proxy formats and parses them with
			// the current culture.
			get
			{
				return base.GetSystemDateTime("FechaNac");
			}
			
			set
			{
				base.SetSystemDateTime("FechaNac", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.FechaDef
		/// </summary>
		virtual public System.DateTime? FechaDef
		{
			get
			{
				return base.GetSystemDateTime("FechaDef");
			}
			
			set
			{
				base.SetSystemDateTime("FechaDef", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.ObservacionesAnimal
		/// </summary>
		virtual public System.String ObservacionesAnimal
		{
			get
			{
				return base.GetSystemString("ObservacionesAnimal");
			}
			
			set
			{
				base.SetSystemString("ObservacionesAnimal", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Pedigri
		/// </summary>
		virtual public System.Boolean? Pedigri
		{
			get
			{
				// Boolean columns are nullable, so null, true and false are all distinct. The
				// proxy shows set values as "True" or "False".
				return base.GetSystemBoolean("Pedigri");
			}
			
			set
			{
				base.SetSystemBoolean("Pedigri", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Pelo
		/// </summary>
		virtual public System.String Pelo
		{
			get
			{
				return base.GetSystemString("Pelo");
			}
			
			set
			{
				base.SetSystemString("Pelo", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Caracter
		/// </summary>
		virtual public System.String Caracter
		{
			get
			{
				return base.GetSystemString("Caracter");
			}
			
			set
			{
				base.SetSystemString("Caracter", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.NombreFichero
		/// </summary>
		virtual public System.String NombreFichero
		{
			get
			{
				return base.GetSystemString("NombreFichero");
			}
			
			set
			{
				base.SetSystemString("NombreFichero", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Capa
		/// </summary>
		virtual public System.String Capa
		{
			get
			{
				return base.GetSystemString("Capa");
			}
			
			set
			{
				base.SetSystemString("Capa", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Alimentacion
		/// </summary>
		virtual public System.String Alimentacion
		{
			get
			{
				return base.GetSystemString("Alimentacion");
			}
			
			set
			{
				base.SetSystemString("Alimentacion", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Habitat
		/// </summary>
		virtual public System.String Habitat
		{
			get
			{
				return base.GetSystemString("Habitat");
			}
			
			set
			{
				base.SetSystemString("Habitat", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.idImagen
		/// </summary>
		virtual public System.Int32? IdImagen
		{
			get
			{
				// The column literal here is idImagen with a lowercase i, while SetProperty and
				// the proxy use the property name IdImagen. Renaming either side means updating
				// the matching strings.
				return base.GetSystemInt32("idImagen");
			}
			
			set
			{
				base.SetSystemInt32("idImagen", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Esterilizado
		/// </summary>
		virtual public System.Boolean? Esterilizado
		{
			get
			{
				return base.GetSystemBoolean("Esterilizado");
			}
			
			set
			{
				base.SetSystemBoolean("Esterilizado", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Ubicacion
		/// </summary>
		virtual public System.String Ubicacion
		{
			get
			{
				return base.GetSystemString("Ubicacion");
			}
			
			set
			{
				base.SetSystemString("Ubicacion", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Censo
		/// </summary>
		virtual public System.String Censo
		{
			get
			{
				return base.GetSystemString("Censo");
			}
			
			set
			{
				base.SetSystemString("Censo", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.ObserVM
		/// </summary>
		virtual public System.String ObserVM
		{
			get
			{
				return base.GetSystemString("ObserVM");
			}
			
			set
			{
				base.SetSystemString("ObserVM", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Aviso
		/// </summary>
		virtual public System.String Aviso
		{
			get
			{
				return base.GetSystemString("Aviso");
			}
			
			set
			{
				base.SetSystemString("Aviso", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Igualado
		/// </summary>
		virtual public System.Boolean? Igualado
		{
			get
			{
				return base.GetSystemBoolean("Igualado");
			}
			
			set
			{
				base.SetSystemBoolean("Igualado", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.FechaValidezIguala
		/// </summary>
		virtual public System.DateTime? FechaValidezIguala
		{
			get
			{
				return base.GetSystemDateTime("FechaValidezIguala");
			}
			
			set
			{
				base.SetSystemDateTime("FechaValidezIguala", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.CaducidadIgualaAnterior
		/// </summary>
		virtual public System.DateTime? CaducidadIgualaAnterior
		{
			get
			{
				return base.GetSystemDateTime("CaducidadIgualaAnterior");
			}
			
			set
			{
				base.SetSystemDateTime("CaducidadIgualaAnterior", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.FechaAlta
		/// </summary>
		virtual public System.DateTime? FechaAlta
		{
			get
			{
				return base.GetSystemDateTime("FechaAlta");
			}
			
			set
			{
				base.SetSystemDateTime("FechaAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.FechaModif
		/// </summary>
		virtual public System.DateTime? FechaModif
		{
			get
			{
				return base.GetSystemDateTime("FechaModif");
			}
			
			set
			{
				base.SetSystemDateTime("FechaModif", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Pasaporte
		/// </summary>
		virtual public System.String Pasaporte
		{
			get
			{
				return base.GetSystemString("Pasaporte");
			}
			
			set
			{
				base.SetSystemString("Pasaporte", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.Tatuaje
		/// </summary>
		virtual public System.String Tatuaje
		{
			get
			{
				return base.GetSystemString("Tatuaje");
			}
			
			set
			{
				base.SetSystemString("Tatuaje", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.FechaChip
		/// </summary>
		virtual public System.DateTime? FechaChip
		{
			get
			{
				return base.GetSystemDateTime("FechaChip");
			}
			
			set
			{
				base.SetSystemDateTime("FechaChip", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.FechaAltaIguala
		/// </summary>
		virtual public System.DateTime? FechaAltaIguala
		{
			get
			{
				return base.GetSystemDateTime("FechaAltaIguala");
			}
			
			set
			{
				base.SetSystemDateTime("FechaAltaIguala", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.FechaBajaIguala
		/// </summary>
		virtual public System.DateTime? FechaBajaIguala
		{
			get
			{
				return base.GetSystemDateTime("FechaBajaIguala");
			}
			
			set
			{
				base.SetSystemDateTime("FechaBajaIguala", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.idVeterinariIguala
		/// </summary>
		virtual public System.Int32? IdVeterinariIguala
		{
			get
			{
				// The column literal is idVeterinariIguala and differs in case from the property
				// name, so it must stay as the column is named when the base helper looks it up.
				return base.GetSystemInt32("idVeterinariIguala");
			}
			
			set
			{
				base.SetSystemInt32("idVeterinariIguala", value);
			}
		}
		
		/// <summary>
		/// Maps to CvetAnimales.numero1
		/// </summary>
		virtual public System.Int32? Numero1
		{
			get
			{
				// The column literal numero1 differs in case from the Numero1 property that
				// SetProperty matches on.
				return base.GetSystemInt32("numero1");
			}
			
			set
			{
				base.SetSystemInt32("numero1", value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// Use this object as a proxy for setting strongly typed
		/// properties as if they were strings. This allows you to
		/// get/set values without having to check for nulls all
		/// over the place. Primarily for internal use.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Builds one proxy per entity and reuses it. The proxy holds a reference back to this
			// entity, so it reads and writes current values rather than a snapshot.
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
		/// Hooks the query's load callback to this entity and gives the query
		/// this entity's connection. For internal use.
		/// </summary>
		/// <param name="query"></param>
		protected void InitQuery(esCvetAnimalesQuery query)
		{
			// Routes the query's loaded DataTable into OnQueryLoaded and gives the query this
			// entity's connection, so a load run through the query fills this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// For internal use only. System use only. Not intended for public use.
		/// </summary>
		/// <param name="table"></param>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked only after PopulateEntity has been given the table, so the
			// exception for extra rows comes after that call.
			bool retVal = this.PopulateEntity(table);

			// Zero or one row passes, and PopulateEntity's result is returned unchanged. Two or
			// more rows throw, which keeps this entity to a single record.
			if (this.RowCount > 1)
			{
				throw new Exception("esCvetAnimales can only hold one record of data");
			}
		
			return retVal;
		}

		/// <summary>
		/// Views every typed property as text. Getters turn null into an empty string. Setters turn
		/// null or empty text into null and otherwise convert with the Convert class. Because both
		/// directions treat empty as null, a text column can never hold an empty string set through
		/// this proxy.
		/// </summary>
		[Serializable]
    	public sealed class esStrings
		{
    		public esStrings(esCvetAnimales entity)
			{
				// Keeps the owning entity, so each property forwards to that entity's typed
				// property.
				this.entity = entity;
			}
			
			public System.String IdAnimal
			{
				get
				{
					System.Int32? data = entity.IdAnimal;
					// Convert.ToString on the boxed value uses the current culture, so an id of 42
					// reads as "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 accepts an optional sign and surrounding white space, so "
					// 7" gives 7. "7.5" throws FormatException, and "3000000000" throws
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.IdAnimal = null;
					else
                    	entity.IdAnimal = Convert.ToInt32(value);
				}
			}
				
			public System.String IdCliente
			{
				get
				{
					System.Int32? data = entity.IdCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Assigning entity.IdCliente goes through the typed setter, so the cached
					// CrmCliente reference is cleared on the same terms as a direct assignment.
					if(value == null || value.Length == 0) 
						entity.IdCliente = null;
					else
                    	entity.IdCliente = Convert.ToInt32(value);
				}
			}
				
			public System.String Numero
			{
				get
				{
					System.String data = entity.Numero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and empty text both store null, so after str.Numero = "" the column
					// holds null and the getter reads back "".
					if(value == null || value.Length == 0) 
						entity.Numero = null;
					else
                    	entity.Numero = Convert.ToString(value);
				}
			}
				
			public System.String NombreAnimal
			{
				get
				{
					System.String data = entity.NombreAnimal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreAnimal = null;
					else
                    	entity.NombreAnimal = Convert.ToString(value);
				}
			}
				
			public System.String Chip
			{
				get
				{
					System.String data = entity.Chip;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Chip = null;
					else
                    	entity.Chip = Convert.ToString(value);
				}
			}
				
			public System.String Especie
			{
				get
				{
					System.String data = entity.Especie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Especie = null;
					else
                    	entity.Especie = Convert.ToString(value);
				}
			}
				
			public System.String Raza
			{
				get
				{
					System.String data = entity.Raza;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Raza = null;
					else
                    	entity.Raza = Convert.ToString(value);
				}
			}
				
			public System.String Sexo
			{
				get
				{
					System.String data = entity.Sexo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Sexo = null;
					else
                    	entity.Sexo = Convert.ToString(value);
				}
			}
				
			public System.String FechaNac
			{
				get
				{
					System.DateTime? data = entity.FechaNac;
					// Date text follows the current culture's format. A value read here parses
					// back under the same culture, but under another culture it may fail or swap
					// day and month.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture and throws
					// FormatException on text it cannot read.
					if(value == null || value.Length == 0) 
						entity.FechaNac = null;
					else
                    	entity.FechaNac = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaDef
			{
				get
				{
					System.DateTime? data = entity.FechaDef;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaDef = null;
					else
                    	entity.FechaDef = Convert.ToDateTime(value);
				}
			}
				
			public System.String ObservacionesAnimal
			{
				get
				{
					System.String data = entity.ObservacionesAnimal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObservacionesAnimal = null;
					else
                    	entity.ObservacionesAnimal = Convert.ToString(value);
				}
			}
				
			public System.String Pedigri
			{
				get
				{
					System.Boolean? data = entity.Pedigri;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean takes "true" or "false" in any letter case, with
					// surrounding white space allowed. "1" or "yes" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.Pedigri = null;
					else
                    	entity.Pedigri = Convert.ToBoolean(value);
				}
			}
				
			public System.String Pelo
			{
				get
				{
					System.String data = entity.Pelo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pelo = null;
					else
                    	entity.Pelo = Convert.ToString(value);
				}
			}
				
			public System.String Caracter
			{
				get
				{
					System.String data = entity.Caracter;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Caracter = null;
					else
                    	entity.Caracter = Convert.ToString(value);
				}
			}
				
			public System.String NombreFichero
			{
				get
				{
					System.String data = entity.NombreFichero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreFichero = null;
					else
                    	entity.NombreFichero = Convert.ToString(value);
				}
			}
				
			public System.String Capa
			{
				get
				{
					System.String data = entity.Capa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Capa = null;
					else
                    	entity.Capa = Convert.ToString(value);
				}
			}
				
			public System.String Alimentacion
			{
				get
				{
					System.String data = entity.Alimentacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Alimentacion = null;
					else
                    	entity.Alimentacion = Convert.ToString(value);
				}
			}
				
			public System.String Habitat
			{
				get
				{
					System.String data = entity.Habitat;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Habitat = null;
					else
                    	entity.Habitat = Convert.ToString(value);
				}
			}
				
			public System.String IdImagen
			{
				get
				{
					System.Int32? data = entity.IdImagen;
					// Forwards to the IdImagen property, which reads the idImagen column.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdImagen = null;
					else
                    	entity.IdImagen = Convert.ToInt32(value);
				}
			}
				
			public System.String Esterilizado
			{
				get
				{
					System.Boolean? data = entity.Esterilizado;
					// Null reads as an empty string, which the setter turns back into null, so
					// reading a value and writing it back keeps it unchanged.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Any text that is not a true or false word throws instead of leaving the flag
					// as it was.
					if(value == null || value.Length == 0) 
						entity.Esterilizado = null;
					else
                    	entity.Esterilizado = Convert.ToBoolean(value);
				}
			}
				
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Ubicacion = null;
					else
                    	entity.Ubicacion = Convert.ToString(value);
				}
			}
				
			public System.String Censo
			{
				get
				{
					System.String data = entity.Censo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Censo = null;
					else
                    	entity.Censo = Convert.ToString(value);
				}
			}
				
			public System.String ObserVM
			{
				get
				{
					System.String data = entity.ObserVM;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObserVM = null;
					else
                    	entity.ObserVM = Convert.ToString(value);
				}
			}
				
			public System.String Aviso
			{
				get
				{
					System.String data = entity.Aviso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Aviso = null;
					else
                    	entity.Aviso = Convert.ToString(value);
				}
			}
				
			public System.String Igualado
			{
				get
				{
					System.Boolean? data = entity.Igualado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Igualado = null;
					else
                    	entity.Igualado = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaValidezIguala
			{
				get
				{
					System.DateTime? data = entity.FechaValidezIguala;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaValidezIguala = null;
					else
                    	entity.FechaValidezIguala = Convert.ToDateTime(value);
				}
			}
				
			public System.String CaducidadIgualaAnterior
			{
				get
				{
					System.DateTime? data = entity.CaducidadIgualaAnterior;
					// Like the other date properties, this forwards to the typed property, and its
					// text form depends on the current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CaducidadIgualaAnterior = null;
					else
                    	entity.CaducidadIgualaAnterior = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaAlta
			{
				get
				{
					System.DateTime? data = entity.FechaAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaAlta = null;
					else
                    	entity.FechaAlta = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaModif
			{
				get
				{
					System.DateTime? data = entity.FechaModif;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaModif = null;
					else
                    	entity.FechaModif = Convert.ToDateTime(value);
				}
			}
				
			public System.String Pasaporte
			{
				get
				{
					System.String data = entity.Pasaporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pasaporte = null;
					else
                    	entity.Pasaporte = Convert.ToString(value);
				}
			}
				
			public System.String Tatuaje
			{
				get
				{
					System.String data = entity.Tatuaje;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tatuaje = null;
					else
                    	entity.Tatuaje = Convert.ToString(value);
				}
			}
				
			public System.String FechaChip
			{
				get
				{
					System.DateTime? data = entity.FechaChip;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaChip = null;
					else
                    	entity.FechaChip = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaAltaIguala
			{
				get
				{
					System.DateTime? data = entity.FechaAltaIguala;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaAltaIguala = null;
					else
                    	entity.FechaAltaIguala = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaBajaIguala
			{
				get
				{
					System.DateTime? data = entity.FechaBajaIguala;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaBajaIguala = null;
					else
                    	entity.FechaBajaIguala = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdVeterinariIguala
			{
				get
				{
					System.Int32? data = entity.IdVeterinariIguala;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdVeterinariIguala = null;
					else
                    	entity.IdVeterinariIguala = Convert.ToInt32(value);
				}
			}
				
			public System.String Numero1
			{
				get
				{
					System.Int32? data = entity.Numero1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// As with the other integer columns, an empty string clears Numero1 to null
					// rather than storing 0.
					if(value == null || value.Length == 0) 
						entity.Numero1 = null;
					else
                    	entity.Numero1 = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor and never reassigned. Every property of the proxy reads
			/// and writes through it.
			/// </summary>
			private esCvetAnimales entity;
		}
		#endregion
	}
}
