/*
 * Maps one row of the Appointments table to typed properties, for an entity that holds at most one
 * record. It loads by primary key, either through a dynamic query built from esAppointmentsQuery
 * or through a stored procedure. A loaded query hands its DataTable back to OnQueryLoaded, which
 * fills the entity. Typed properties read and write row columns by the names in
 * AppointmentsMetadata, while the nested esStrings wrapper converts the same columns to and from
 * text. SetProperty and SetProperties route named values through those two layers, and
 * esAppointmentsQuery supplies one column item per property for building filters.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'Appointments' table
	/// </summary>

	[Serializable]
	abstract public class esAppointments : esEntity
	{
		/// <summary>
		/// Empty constructor; SetProperty adds a row on demand if none is present when a value is
		/// first written.
		/// </summary>
		public esAppointments()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the typed properties below
		/// read and write that row.
		/// </summary>
		public esAppointments(DataRow row)
			: base(row)
		{
		}
		
		#region Load By Primary Key

		/// <summary>
		/// Chooses the load path from the connection's configured SqlAccessType: DynamicSQL builds
		/// a query, and any other value calls the stored procedure. The bool from that load is
		/// returned unchanged.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int uniqueID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(uniqueID);
			else
				return LoadByPrimaryKeyStoredProcedure(uniqueID);
		}
		
		/// <summary>
		/// Same choice as the overload above, but the caller's sqlAccessType replaces the
		/// connection setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int uniqueID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(uniqueID);
			else
				return LoadByPrimaryKeyStoredProcedure(uniqueID);
		}

		/// <summary>
		/// GetDynamicQuery returns null in this class, so this path depends on a derived class
		/// overriding it to return a query. Where filters on UniqueID equal to the key, and Load
		/// runs the query.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int uniqueID)
		{
            esAppointmentsQuery query = this.GetDynamicQuery();
            query.Where(query.UniqueID == uniqueID);
            return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int uniqueID)
		{
			esParameters parms = new esParameters();
			// The key is sent under the parameter name UniqueID, and the procedure name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("UniqueID", uniqueID);
			// Load runs that procedure with these parameters, and its bool result becomes this
			// method's result.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region IDictionary<string, object> Members
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order. The foreach casts
		/// every key to string. The first unknown name throws, and properties set before it stay
		/// set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Routes one named value to its column: text or null through the str wrapper, typed values
		/// through the typed properties, and other table columns by raw row access. Any other name
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first when there is none, so that every branch below has a row to
			// write into.
			if (this.Row == null) this.AddNew();
		
			// Looks the name up among metadata property names. A name not found there falls
			// through to the raw-column branch further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Null and string values go through the str wrapper, which parses text into the
				// column's type. For example, SetProperty("Status", "3") sets Status to 3, and
				// SetProperty("Status", null) or "" sets it to null. Text that does not parse,
				// such as "abc" for an Int32 column, makes Convert throw FormatException.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "UniqueID": this.str.UniqueID = (string)value; break;							
						case "Type": this.str.Type = (string)value; break;							
						case "StartDate": this.str.StartDate = (string)value; break;							
						case "EndDate": this.str.EndDate = (string)value; break;							
						case "AllDay": this.str.AllDay = (string)value; break;							
						case "Subject": this.str.Subject = (string)value; break;							
						case "Location": this.str.Location = (string)value; break;							
						case "Description": this.str.Description = (string)value; break;							
						case "Status": this.str.Status = (string)value; break;							
						case "Label": this.str.Label = (string)value; break;							
						case "ResourceID": this.str.ResourceID = (string)value; break;							
						case "ResourceIDs": this.str.ResourceIDs = (string)value; break;							
						case "ReminderInfo": this.str.ReminderInfo = (string)value; break;							
						case "RecurrenceInfo": this.str.RecurrenceInfo = (string)value; break;							
						case "IdCreadorEvento": this.str.IdCreadorEvento = (string)value; break;							
						case "TipoRecurrencia": this.str.TipoRecurrencia = (string)value; break;							
						case "IdServicio": this.str.IdServicio = (string)value; break;							
						case "IdCliente": this.str.IdCliente = (string)value; break;							
						case "IdDetalleRecordatorio": this.str.IdDetalleRecordatorio = (string)value; break;							
						case "IdParteAviso": this.str.IdParteAviso = (string)value; break;							
						case "Solucion": this.str.Solucion = (string)value; break;							
						case "PrioriadadFk": this.str.PrioriadadFk = (string)value; break;							
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type is exactly the
					// column's type. A long 3 for Status has type System.Int64, so it is ignored
					// without error. String columns such as Subject have no case here, so a
					// non-string value for them falls to default and is dropped.
					switch (name)
					{
						case "UniqueID":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UniqueID = (System.Nullable<System.Int32>)value;
							break;
						
						case "Type":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Type = (System.Nullable<System.Int32>)value;
							break;
						
						case "StartDate":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.StartDate = (System.Nullable<System.DateTime>)value;
							break;
						
						case "EndDate":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.EndDate = (System.Nullable<System.DateTime>)value;
							break;
						
						case "AllDay":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AllDay = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Status":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Status = (System.Nullable<System.Int32>)value;
							break;
						
						case "Label":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Label = (System.Nullable<System.Int32>)value;
							break;
						
						case "ResourceID":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ResourceID = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdCreadorEvento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCreadorEvento = (System.Nullable<System.Int32>)value;
							break;
						
						case "TipoRecurrencia":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoRecurrencia = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdServicio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdServicio = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCliente = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdDetalleRecordatorio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDetalleRecordatorio = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdParteAviso":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdParteAviso = (System.Nullable<System.Int32>)value;
							break;
						
						case "PrioriadadFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PrioriadadFk = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers a column that exists in the row's table without being a metadata
				// property. The value is stored as is, with no type conversion or check.
				this.Row[name] = value;
			}
			else
			{
				// A name matching neither a metadata property nor a table column throws a plain
				// Exception naming it.
				throw new Exception("SetProperty Error: '" + name + "' not found");				
			}
		}
		
		#endregion

		#region Query Logic
		/// <summary>
		/// Wires a query to this entity. OnLoadDelegate makes the query pass its result table to
		/// OnQueryLoaded, and the query gets this entity's connection. This must run before the
		/// query loads for its rows to reach this entity.
		/// </summary>
		protected void InitQuery(esAppointmentsQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first and checks the count only afterwards, so a
			// result of two or more rows throws after population instead of keeping one row.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esAppointments can only hold one record of data");
			}
			
			// Returns PopulateEntity's own result when at most one row came back.
			return retVal;
		}
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on this result, so the dynamic
		/// path needs an override that returns a query.
		/// </summary>
		virtual protected esAppointmentsQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
				
		#region Public Properties
		
		/// <summary>
		/// Each typed property reads and writes its column through the base class's typed helpers,
		/// keyed by the name in AppointmentsMetadata.ColumnNames. Value columns are Nullable so
		/// they can report no value.
		/// </summary>
		virtual public System.Nullable<System.Int32> UniqueID
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.UniqueID);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.UniqueID, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Type
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.Type);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.Type, value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return base.GetSystemDateTime(AppointmentsMetadata.ColumnNames.StartDate);
			}
			
			set
			{
				base.SetSystemDateTime(AppointmentsMetadata.ColumnNames.StartDate, value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return base.GetSystemDateTime(AppointmentsMetadata.ColumnNames.EndDate);
			}
			
			set
			{
				base.SetSystemDateTime(AppointmentsMetadata.ColumnNames.EndDate, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> AllDay
		{
			get
			{
				return base.GetSystemBoolean(AppointmentsMetadata.ColumnNames.AllDay);
			}
			
			set
			{
				base.SetSystemBoolean(AppointmentsMetadata.ColumnNames.AllDay, value);
			}
		}
		
		/// <summary>
		/// String columns use plain System.String, so null marks a missing value without a Nullable
		/// wrapper.
		/// </summary>
		virtual public System.String Subject
		{
			get
			{
				return base.GetSystemString(AppointmentsMetadata.ColumnNames.Subject);
			}
			
			set
			{
				base.SetSystemString(AppointmentsMetadata.ColumnNames.Subject, value);
			}
		}
		
		virtual public System.String Location
		{
			get
			{
				return base.GetSystemString(AppointmentsMetadata.ColumnNames.Location);
			}
			
			set
			{
				base.SetSystemString(AppointmentsMetadata.ColumnNames.Location, value);
			}
		}
		
		virtual public System.String Description
		{
			get
			{
				return base.GetSystemString(AppointmentsMetadata.ColumnNames.Description);
			}
			
			set
			{
				base.SetSystemString(AppointmentsMetadata.ColumnNames.Description, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Status
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.Status);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.Status, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Label
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.Label);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.Label, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> ResourceID
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.ResourceID);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.ResourceID, value);
			}
		}
		
		/// <summary>
		/// Held as free text, unlike the Int32 ResourceID above; nothing in this class parses its
		/// contents.
		/// </summary>
		virtual public System.String ResourceIDs
		{
			get
			{
				return base.GetSystemString(AppointmentsMetadata.ColumnNames.ResourceIDs);
			}
			
			set
			{
				base.SetSystemString(AppointmentsMetadata.ColumnNames.ResourceIDs, value);
			}
		}
		
		virtual public System.String ReminderInfo
		{
			get
			{
				return base.GetSystemString(AppointmentsMetadata.ColumnNames.ReminderInfo);
			}
			
			set
			{
				base.SetSystemString(AppointmentsMetadata.ColumnNames.ReminderInfo, value);
			}
		}
		
		virtual public System.String RecurrenceInfo
		{
			get
			{
				return base.GetSystemString(AppointmentsMetadata.ColumnNames.RecurrenceInfo);
			}
			
			set
			{
				base.SetSystemString(AppointmentsMetadata.ColumnNames.RecurrenceInfo, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdCreadorEvento
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.IdCreadorEvento);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.IdCreadorEvento, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> TipoRecurrencia
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.TipoRecurrencia);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.TipoRecurrencia, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdServicio
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.IdServicio);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.IdServicio, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdCliente
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.IdCliente);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.IdCliente, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdDetalleRecordatorio
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.IdDetalleRecordatorio);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.IdDetalleRecordatorio, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdParteAviso
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.IdParteAviso);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.IdParteAviso, value);
			}
		}
		
		virtual public System.String Solucion
		{
			get
			{
				return base.GetSystemString(AppointmentsMetadata.ColumnNames.Solucion);
			}
			
			set
			{
				base.SetSystemString(AppointmentsMetadata.ColumnNames.Solucion, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> PrioriadadFk
		{
			get
			{
				return base.GetSystemInt32(AppointmentsMetadata.ColumnNames.PrioriadadFk);
			}
			
			set
			{
				base.SetSystemInt32(AppointmentsMetadata.ColumnNames.PrioriadadFk, value);
			}
		}
		
		#endregion	
		
		#region String Properties (All Data Types Evaluate These Properties)
		
		/// <summary>
		/// Hidden from designers by Browsable(false). The wrapper is created on first access and
		/// reused afterwards. Because its backing field is not serialized, the first access after
		/// deserialization builds a new wrapper for the same entity.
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
		
        [Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Text view of the entity. Each getter returns String.Empty for null and the converted
			/// value otherwise. Each setter stores null for null or empty text and parses anything
			/// else into the column's type. The wrapper holds no values of its own and only reaches
			/// through the entity's typed properties.
			/// </summary>
			public esStrings(esAppointments entity)
			{
				this.entity = entity;
			}
			
			public System.String UniqueID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.UniqueID;
					// Convert.ToString formats with the current culture; an Int32 of 42 gives
					// "42".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException for values beyond Int32, such as "3000000000".
					entity.UniqueID = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String Type
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Type;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Type = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String StartDate
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.StartDate;
					// Dates are formatted here and parsed in the setter with the current culture,
					// so text read under one culture may not parse under another.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.StartDate = (value == null || value.Length == 0) ? (System.Nullable<System.DateTime>) null : Convert.ToDateTime(value);
				}
			}
			
			public System.String EndDate
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.EndDate;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EndDate = (value == null || value.Length == 0) ? (System.Nullable<System.DateTime>) null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AllDay
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AllDay;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", in any letter case; text
					// such as "1" or "yes" throws FormatException.
					entity.AllDay = (value == null || value.Length == 0) ? (System.Nullable<System.Boolean>) null : Convert.ToBoolean(value);
				}
			}
			
			public System.String Subject
			{
				get
				{
					System.String data = entity.Subject;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text becomes null, so an empty string can never be stored through this
					// wrapper, although the entity's own Subject property accepts one.
					entity.Subject = (value == null || value.Length == 0) ? (System.String) null : Convert.ToString(value);
				}
			}
			
			public System.String Location
			{
				get
				{
					System.String data = entity.Location;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Location = (value == null || value.Length == 0) ? (System.String) null : Convert.ToString(value);
				}
			}
			
			public System.String Description
			{
				get
				{
					System.String data = entity.Description;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Description = (value == null || value.Length == 0) ? (System.String) null : Convert.ToString(value);
				}
			}
			
			public System.String Status
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Status;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Status = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String Label
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Label;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Label = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String ResourceID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ResourceID;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ResourceID = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String ResourceIDs
			{
				get
				{
					System.String data = entity.ResourceIDs;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ResourceIDs = (value == null || value.Length == 0) ? (System.String) null : Convert.ToString(value);
				}
			}
			
			public System.String ReminderInfo
			{
				get
				{
					System.String data = entity.ReminderInfo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ReminderInfo = (value == null || value.Length == 0) ? (System.String) null : Convert.ToString(value);
				}
			}
			
			public System.String RecurrenceInfo
			{
				get
				{
					System.String data = entity.RecurrenceInfo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.RecurrenceInfo = (value == null || value.Length == 0) ? (System.String) null : Convert.ToString(value);
				}
			}
			
			public System.String IdCreadorEvento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCreadorEvento;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.IdCreadorEvento = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String TipoRecurrencia
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoRecurrencia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoRecurrencia = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String IdServicio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdServicio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.IdServicio = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String IdCliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCliente;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.IdCliente = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String IdDetalleRecordatorio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDetalleRecordatorio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.IdDetalleRecordatorio = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String IdParteAviso
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdParteAviso;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.IdParteAviso = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			
			public System.String Solucion
			{
				get
				{
					System.String data = entity.Solucion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Solucion = (value == null || value.Length == 0) ? (System.String) null : Convert.ToString(value);
				}
			}
			
			public System.String PrioriadadFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PrioriadadFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PrioriadadFk = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>) null : Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Set once in the constructor; every property in the wrapper reads and writes through
			/// it.
			/// </summary>
			private esAppointments entity;
		}
		#endregion
		
		#region Private Fields
		
		/// <summary>
		/// Not serialized, so the wrapper, which points back at the entity, is not written out with
		/// it; str rebuilds it when needed.
		/// </summary>
		[NonSerializedAttribute]
		private esStrings esstrings;
		
		#endregion
	}



	/// <summary>
	/// Query-side view of the Appointments table: one column item per entity property, used to
	/// build conditions for dynamic loads.
	/// </summary>
	[Serializable]
	abstract public class esAppointmentsQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the table's metadata from AppointmentsMetadata to the query machinery.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return AppointmentsMetadata.Meta(); }
		}
		
		
		/// <summary>
		/// Each item property returns a new esQueryItem bound to this query, the column name and
		/// its type. Comparing an item builds a condition, as query.UniqueID == uniqueID does in
		/// LoadByPrimaryKeyDynamic.
		/// </summary>
		public esQueryItem UniqueID
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.UniqueID, esSystemType.Int32); }
		} 
		
		public esQueryItem Type
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.Type, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Typed DateTime, matching the entity's Nullable DateTime StartDate, so conditions on it
		/// compare as dates.
		/// </summary>
		public esQueryItem StartDate
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.StartDate, esSystemType.DateTime); }
		} 
		
		public esQueryItem EndDate
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.EndDate, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Typed Boolean, matching the entity's AllDay property.
		/// </summary>
		public esQueryItem AllDay
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.AllDay, esSystemType.Boolean); }
		} 
		
		public esQueryItem Subject
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.Subject, esSystemType.String); }
		} 
		
		public esQueryItem Location
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.Location, esSystemType.String); }
		} 
		
		public esQueryItem Description
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.Description, esSystemType.String); }
		} 
		
		public esQueryItem Status
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.Status, esSystemType.Int32); }
		} 
		
		public esQueryItem Label
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.Label, esSystemType.Int32); }
		} 
		
		public esQueryItem ResourceID
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.ResourceID, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Typed String, although ResourceID just above is Int32; conditions on it compare as text.
		/// </summary>
		public esQueryItem ResourceIDs
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.ResourceIDs, esSystemType.String); }
		} 
		
		public esQueryItem ReminderInfo
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.ReminderInfo, esSystemType.String); }
		} 
		
		public esQueryItem RecurrenceInfo
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.RecurrenceInfo, esSystemType.String); }
		} 
		
		public esQueryItem IdCreadorEvento
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.IdCreadorEvento, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoRecurrencia
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.TipoRecurrencia, esSystemType.Int32); }
		} 
		
		public esQueryItem IdServicio
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.IdServicio, esSystemType.Int32); }
		} 
		
		public esQueryItem IdCliente
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.IdCliente, esSystemType.Int32); }
		} 
		
		public esQueryItem IdDetalleRecordatorio
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.IdDetalleRecordatorio, esSystemType.Int32); }
		} 
		
		public esQueryItem IdParteAviso
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.IdParteAviso, esSystemType.Int32); }
		} 
		
		public esQueryItem Solucion
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.Solucion, esSystemType.String); }
		} 
		
		public esQueryItem PrioriadadFk
		{
			get { return new esQueryItem(this, AppointmentsMetadata.ColumnNames.PrioriadadFk, esSystemType.Int32); }
		} 
		
	}
}
