/*
 * Abstract base for the ErpEstPanelAlm single-row entity. It provides typed nullable properties
 * over named row columns, a string view of those properties, generic property setters and
 * primary-key loading. LoadByPrimaryKey picks dynamic SQL or a stored procedure; the dynamic path
 * gets its query from the subclass's GetDynamicQuery override and receives the loaded DataTable in
 * OnQueryLoaded through the delegate InitQuery sets. SetProperty sends strings and nulls through
 * the esStrings view, which parses them, and sends other values straight to the typed properties
 * after an exact type check. The esStrings instance is created on first use and is not serialised.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstPanelAlm : esEntity
	{
		/// <summary>
		/// Skipped by serialisation, so after deserialisation it stays null until str rebuilds it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Protected Methods
		
		/// <summary>
		/// Returns null here; the dynamic primary-key load depends on a subclass override, such as
		/// ErpEstPanelAlm's, that returns a wired query.
		/// </summary>
		protected virtual esErpEstPanelAlmQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion

		public esErpEstPanelAlm()
		{

		}

		public esErpEstPanelAlm(DataRow row)
			: base(row)
		{

		}

		#region LoadBy Methods
		
		/// <summary>
		/// Chooses the access path from the entity's connection setting; any value other than
		/// DynamicSQL takes the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
        {
        	if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
        		return this.LoadByPrimaryKeyDynamic(id);
        	else
        		return this.LoadByPrimaryKeyStoredProcedure(id);
        }

		/// <summary>
		/// Makes the same choice as the overload above, but from the caller's argument instead of
		/// the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

        /// <summary>
        /// Adds Id == id to the query from GetDynamicQuery and loads it. With ErpEstPanelAlm this
        /// is the cached query shared with the Query property, and the result comes back through
        /// OnQueryLoaded.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esErpEstPanelAlmQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// Passes the key as a parameter named "Id" to the procedure named by
			// spLoadByPrimaryKey in the provider metadata.
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		

		#endregion
		
		
		#region Properties
		
		/// <summary>
		/// Applies each entry in the dictionary's key order through SetProperty. An unknown key
		/// throws partway through and leaves the entries before it already set.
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
			// Creates a row first, so both the raw column write and the typed setters below have a
			// row to write into.
			if (this.Row == null) this.AddNew();
			
			// Looks the column up by property name, such as "IdPanelFk", not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str view, which parses text: "17" for
				// IdDoc becomes 17, while null or an empty string becomes null. Text that does not
				// parse throws from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// No case exists for RowVersionDoc, so a string or null value for it is
						// dropped without error.
						case "Id": this.str.Id = (string)value; break;							
						case "IdPanelFk": this.str.IdPanelFk = (string)value; break;							
						case "IdPadre": this.str.IdPadre = (string)value; break;							
						case "TipoDoc": this.str.TipoDoc = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "FechaAlta": this.str.FechaAlta = (string)value; break;							
						case "FechaPrev": this.str.FechaPrev = (string)value; break;							
						case "FechaDoc": this.str.FechaDoc = (string)value; break;							
						case "IdDoc": this.str.IdDoc = (string)value; break;							
						case "IdLineaDoc": this.str.IdLineaDoc = (string)value; break;							
						case "Decripcion": this.str.Decripcion = (string)value; break;							
						case "EstadoFinal": this.str.EstadoFinal = (string)value; break;																								
					}
				}
				else
				{
					// Each case requires the exact runtime type name, so a long or short value for
					// an Int32 property, or any non-string value for Decripcion, is ignored
					// without error.
					switch (name)
					{
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdPanelFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPanelFk = (System.Int32?)value;
							break;
						
						case "IdPadre":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPadre = (System.Int32?)value;
							break;
						
						case "TipoDoc":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoDoc = (System.Int32?)value;
							break;
						
						case "Estado":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Int32?)value;
							break;
						
						case "FechaAlta":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAlta = (System.DateTime?)value;
							break;
						
						case "FechaPrev":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPrev = (System.DateTime?)value;
							break;
						
						case "FechaDoc":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaDoc = (System.DateTime?)value;
							break;
						
						case "IdDoc":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDoc = (System.Int32?)value;
							break;
						
						case "IdLineaDoc":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLineaDoc = (System.Int32?)value;
							break;
						
						case "EstadoFinal":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoFinal = (System.Boolean?)value;
							break;
						
						case "RowVersionDoc":
							
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.RowVersionDoc = (Byte[])value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present as a column in the row's table is
				// written raw, with no type check.
				this.Row[name] = value;
			}
			else
			{
				// A name found in neither the metadata nor the row's table throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		

        /// <summary>
        /// Each typed property reads and writes its row column by a column-name string. For
        /// multi-word fields that string differs from the property name (IdPanelFk uses
        /// "Id_Panel_Fk"), and the same strings appear in esErpEstPanelAlmQuery.
        /// </summary>
        virtual public System.Int32? Id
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

        virtual public System.Int32? IdPanelFk
        {
            get
            {
                return base.GetSystemInt32("Id_Panel_Fk");
            }

            set
            {
                base.SetSystemInt32("Id_Panel_Fk", value);
            }
        }

        virtual public System.Int32? IdPadre
        {
            get
            {
                return base.GetSystemInt32("Id_Padre");
            }

            set
            {
                base.SetSystemInt32("Id_Padre", value);
            }
        }

        virtual public System.Int32? TipoDoc
        {
            get
            {
                return base.GetSystemInt32("Tipo_Doc");
            }

            set
            {
                base.SetSystemInt32("Tipo_Doc", value);
            }
        }

        virtual public System.Int32? Estado
        {
            get
            {
                return base.GetSystemInt32("Estado");
            }

            set
            {
                base.SetSystemInt32("Estado", value);
            }
        }

        virtual public System.DateTime? FechaAlta
        {
            get
            {
                return base.GetSystemDateTime("Fecha_Alta");
            }

            set
            {
                base.SetSystemDateTime("Fecha_Alta", value);
            }
        }

        virtual public System.DateTime? FechaPrev
        {
            get
            {
                return base.GetSystemDateTime("Fecha_Prev");
            }

            set
            {
                base.SetSystemDateTime("Fecha_Prev", value);
            }
        }

        virtual public System.DateTime? FechaDoc
        {
            get
            {
                return base.GetSystemDateTime("Fecha_Doc");
            }

            set
            {
                base.SetSystemDateTime("Fecha_Doc", value);
            }
        }

        virtual public System.Int32? IdDoc
        {
            get
            {
                return base.GetSystemInt32("Id_Doc");
            }

            set
            {
                base.SetSystemInt32("Id_Doc", value);
            }
        }

        virtual public System.Int32? IdLineaDoc
        {
            get
            {
                return base.GetSystemInt32("Id_Linea_Doc");
            }

            set
            {
                base.SetSystemInt32("Id_Linea_Doc", value);
            }
        }

        virtual public System.String Decripcion
        {
            get
            {
                return base.GetSystemString("Decripcion");
            }

            set
            {
                base.SetSystemString("Decripcion", value);
            }
        }

        virtual public System.Boolean? EstadoFinal
        {
            get
            {
                return base.GetSystemBoolean("Estado_Final");
            }

            set
            {
                base.SetSystemBoolean("Estado_Final", value);
            }
        }

        /// <summary>
        /// Has no counterpart in esStrings, so SetProperty can change it only when given a byte[].
        /// </summary>
        virtual public System.Byte[] RowVersionDoc
        {
            get
            {
                return base.GetSystemByteArray("RowVersionDoc");
            }

            set
            {
                base.SetSystemByteArray("RowVersionDoc", value);
            }
        }

		/// <summary>
		/// Built on first access and cached, so every later call returns the same view bound to
		/// this entity.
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
		
		/// <summary>
		/// Text view of the entity. Getters render null as an empty string, and setters turn null
		/// or empty text back into null, so "" and null are treated alike. Non-empty text is parsed
		/// with Convert and throws FormatException when it does not parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEstPanelAlm entity)
			{
				this.entity = entity;
			}

            public System.String Id
            {
                get
                {
                    System.Int32? data = entity.Id;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	// Convert.ToInt32 accepts surrounding spaces, so " 12 " gives 12, but "12.0"
                	// or "abc" throws.
                	if (value == null || value.Length == 0) 
                		entity.Id = null;
                	else
                		entity.Id = Convert.ToInt32(value);
                }
            }

            public System.String IdPanelFk
            {
                get
                {
                    System.Int32? data = entity.IdPanelFk;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	if (value == null || value.Length == 0) 
                		entity.IdPanelFk = null;
                	else
                		entity.IdPanelFk = Convert.ToInt32(value);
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
                	if (value == null || value.Length == 0) 
                		entity.IdPadre = null;
                	else
                		entity.IdPadre = Convert.ToInt32(value);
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
                	if (value == null || value.Length == 0) 
                		entity.TipoDoc = null;
                	else
                		entity.TipoDoc = Convert.ToInt32(value);
                }
            }

            public System.String Estado
            {
                get
                {
                    System.Int32? data = entity.Estado;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	if (value == null || value.Length == 0) 
                		entity.Estado = null;
                	else
                		entity.Estado = Convert.ToInt32(value);
                }
            }

            /// <summary>
            /// Dates are formatted and parsed with the current culture, so their text form depends
            /// on the machine's regional settings.
            /// </summary>
            public System.String FechaAlta
            {
                get
                {
                    System.DateTime? data = entity.FechaAlta;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	if (value == null || value.Length == 0) 
                		entity.FechaAlta = null;
                	else
                		entity.FechaAlta = Convert.ToDateTime(value);
                }
            }

            public System.String FechaPrev
            {
                get
                {
                    System.DateTime? data = entity.FechaPrev;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	if (value == null || value.Length == 0) 
                		entity.FechaPrev = null;
                	else
                		entity.FechaPrev = Convert.ToDateTime(value);
                }
            }

            public System.String FechaDoc
            {
                get
                {
                    System.DateTime? data = entity.FechaDoc;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	if (value == null || value.Length == 0) 
                		entity.FechaDoc = null;
                	else
                		entity.FechaDoc = Convert.ToDateTime(value);
                }
            }

            public System.String IdDoc
            {
                get
                {
                    System.Int32? data = entity.IdDoc;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	if (value == null || value.Length == 0) 
                		entity.IdDoc = null;
                	else
                		entity.IdDoc = Convert.ToInt32(value);
                }
            }

            public System.String IdLineaDoc
            {
                get
                {
                    System.Int32? data = entity.IdLineaDoc;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	if (value == null || value.Length == 0) 
                		entity.IdLineaDoc = null;
                	else
                		entity.IdLineaDoc = Convert.ToInt32(value);
                }
            }

            public System.String Decripcion
            {
                get
                {
                    System.String data = entity.Decripcion;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	// An empty description is stored as null, not as an empty string.
                	if (value == null || value.Length == 0) 
                		entity.Decripcion = null;
                	else
                		entity.Decripcion = Convert.ToString(value);
                }
            }

            public System.String EstadoFinal
            {
                get
                {
                    System.Boolean? data = entity.EstadoFinal;
                    return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                	// Convert.ToBoolean accepts "True" or "false" in any letter case, but throws
                	// on "1" or "yes".
                	if (value == null || value.Length == 0) 
                		entity.EstadoFinal = null;
                	else
                		entity.EstadoFinal = Convert.ToBoolean(value);
                }
            }


			private esErpEstPanelAlm entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run on any query before it loads: it routes the loaded DataTable to OnQueryLoaded
		/// and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpEstPanelAlmQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// The attribute marks this as non-user code, so the debugger's Just My Code setting steps
		/// over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks afterwards, so a query matching three rows throws only
			// after the entity has taken in the table.
			bool dataFound = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEstPanelAlm can only hold one record of data");
			}			
			return dataFound;
		}
		#endregion
	}
}
