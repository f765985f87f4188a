/*
 * Abstract single-record entity over the lot table: typed nullable properties read and write
 * columns of the current DataRow by column name, and the nested esStrings exposes the same values
 * as text. Loading by primary key runs through either a dynamic query or a stored procedure,
 * chosen from the connection's access type or from an explicit argument. InitQuery wires queries
 * so that loaded tables come back through OnQueryLoaded, which populates the entity and rejects
 * more than one row. SetProperty routes name/value pairs to the text or typed properties, or
 * straight to the row.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbProvLineaLotes : esEntity
	{
		/// <summary>
		/// Not serialized; after deserialization the field is null and the str getter rebuilds it
		/// on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		#region GetDynamicQuery
		/// <summary>
		/// The base returns null and the dynamic load path dereferences the result, so a concrete
		/// subclass must override this to supply a query.
		/// </summary>
		protected virtual esErpAlbProvLineaLotesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		#region Constructors
		public esErpAlbProvLineaLotes()
		{
		}
		public esErpAlbProvLineaLotes(DataRow row)
		        : base(row)
		{
		}
		#endregion
		#region LoadByPrimaryKey
		/// <summary>
		/// Takes the choice from the entity's connection; any access type other than DynamicSQL
		/// goes to the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int lineaLoteId)
		{
			if(es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineaLoteId);
			else		
				return LoadByPrimaryKeyStoredProcedure(lineaLoteId);
		}
		/// <summary>
		/// Same choice, made from the caller's access type instead of the connection's.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int lineaLoteId)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineaLoteId);
			else		
				return LoadByPrimaryKeyStoredProcedure(lineaLoteId);
		}

		/// <summary>
		/// Filters the query on LineaLoteId and loads it; the loaded rows reach this entity through
		/// the OnQueryLoaded callback that InitQuery attached.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int lineaLoteId)
		{
			esErpAlbProvLineaLotesQuery query = this.GetDynamicQuery();
			query.Where(query.LineaLoteId == lineaLoteId);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter "LineaLoteId" to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int lineaLoteId)
		{
			esParameters parms = new esParameters();
			parms.Add("LineaLoteId",lineaLoteId);		
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
             /// <summary>
             /// Applies each pair through SetProperty in the dictionary's enumeration order; the
             /// first unknown name throws and leaves the earlier pairs applied.
             /// </summary>
             override public void SetProperties(IDictionary values)
        {
                  foreach (string propertyName in values.Keys)
                 {
                         this.SetProperty(propertyName, values[propertyName]);
                 }
         }                      

        		/// <summary>
        		/// Creates a row first when the entity is empty, so setting a property on a fresh
        		/// entity starts a new record.
        		/// </summary>
        		override public void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name, e.g. "LineaLoteIdLinea", not by the column name
			// "LineaLote_IdLinea".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values take the text path through str, which parses them; e.g.
				// "12" for LineaLoteCajas becomes 12 and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
						switch (name)
						{
							case @"LineaLoteId":
                               this.str.LineaLoteId = (string)value;
     					break;
							case @"LineaLoteIdLinea":
                               this.str.LineaLoteIdLinea = (string)value;
     					break;
							case @"LineaLoteNumLote":
                               this.str.LineaLoteNumLote = (string)value;
     					break;
							case @"LineaLoteCantidad":
                               this.str.LineaLoteCantidad = (string)value;
     					break;
							case @"LineaLoteFechaCaducidad":
                               this.str.LineaLoteFechaCaducidad = (string)value;
     					break;
							case @"LineaLoteIdMovimiento":
                               this.str.LineaLoteIdMovimiento = (string)value;
     					break;
							case @"LineaLoteUbicacion":
                               this.str.LineaLoteUbicacion = (string)value;
     					break;
							case @"LineaLoteCajas":
                               this.str.LineaLoteCajas = (string)value;
     					break;
							case @"LineaLoteFEntrada":
                               this.str.LineaLoteFEntrada = (string)value;
     					break;
							default:
								break;
						}
				}
				else
				{
						// Other values are assigned only when their runtime type matches exactly.
						// A long 12 for LineaLoteCajas is ignored without error, and so is a
						// non-string value for LineaLoteNumLote or LineaLoteUbicacion, which have
						// no case here.
						switch (name)
						{
							case @"LineaLoteId":
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.LineaLoteId = (System.Nullable<System.Int32>)value;
								break;
							case @"LineaLoteIdLinea":
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.LineaLoteIdLinea = (System.Nullable<System.Int32>)value;
								break;
							case @"LineaLoteCantidad":
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.LineaLoteCantidad = (System.Nullable<System.Decimal>)value;
								break;
							case @"LineaLoteFechaCaducidad":
								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.LineaLoteFechaCaducidad = (System.Nullable<System.DateTime>)value;
								break;
							case @"LineaLoteIdMovimiento":
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.LineaLoteIdMovimiento = (System.Nullable<System.Int32>)value;
								break;
							case @"LineaLoteCajas":
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.LineaLoteCajas = (System.Nullable<System.Int32>)value;
								break;
							case @"LineaLoteFEntrada":
								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.LineaLoteFEntrada = (System.Nullable<System.DateTime>)value;
								break;
							default:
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
				// The name is neither a known property nor a column of the row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#region Properties		
		/// <summary>
		/// Key column, marked auto-increment in the metadata.
		/// </summary>
		public virtual System.Nullable<System.Int32> LineaLoteId
		{
			get
			{	
				return base.GetSystemInt32("LineaLoteId");
			}
			
			set
			{	
				base.SetSystemInt32("LineaLoteId", value);
			}
		}
		/// <summary>
		/// Each typed property reads and writes its column through the base helpers, keyed by the
		/// column name with its underscore, and exposes it as a nullable value.
		/// </summary>
		public virtual System.Nullable<System.Int32> LineaLoteIdLinea
		{
			get
			{	
				return base.GetSystemInt32("LineaLote_IdLinea");
			}
			
			set
			{	
				base.SetSystemInt32("LineaLote_IdLinea", value);
			}
		}
		/// <summary>
		/// A reference type, so null is returned directly rather than through Nullable.
		/// </summary>
		public virtual System.String LineaLoteNumLote
		{
			get
			{	
				return base.GetSystemString("LineaLote_NumLote");
			}
			
			set
			{	
				base.SetSystemString("LineaLote_NumLote", value);
			}
		}
		public virtual System.Nullable<System.Decimal> LineaLoteCantidad
		{
			get
			{	
				return base.GetSystemDecimal("LineaLote_Cantidad");
			}
			
			set
			{	
				base.SetSystemDecimal("LineaLote_Cantidad", value);
			}
		}
		public virtual System.Nullable<System.DateTime> LineaLoteFechaCaducidad
		{
			get
			{	
				return base.GetSystemDateTime("LineaLote_FechaCaducidad");
			}
			
			set
			{	
				base.SetSystemDateTime("LineaLote_FechaCaducidad", value);
			}
		}
		public virtual System.Nullable<System.Int32> LineaLoteIdMovimiento
		{
			get
			{	
				return base.GetSystemInt32("LineaLote_IdMovimiento");
			}
			
			set
			{	
				base.SetSystemInt32("LineaLote_IdMovimiento", value);
			}
		}
		public virtual System.String LineaLoteUbicacion
		{
			get
			{	
				return base.GetSystemString("LineaLote_Ubicacion");
			}
			
			set
			{	
				base.SetSystemString("LineaLote_Ubicacion", value);
			}
		}
		public virtual System.Nullable<System.Int32> LineaLoteCajas
		{
			get
			{	
				return base.GetSystemInt32("LineaLote_Cajas");
			}
			
			set
			{	
				base.SetSystemInt32("LineaLote_Cajas", value);
			}
		}
		public virtual System.Nullable<System.DateTime> LineaLoteFEntrada
		{
			get
			{	
				return base.GetSystemDateTime("LineaLote_FEntrada");
			}
			
			set
			{	
				base.SetSystemDateTime("LineaLote_FEntrada", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and kept, so every caller shares one instance bound to this
		/// entity.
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
		/// Text view of the entity: each getter turns null into an empty string, and each setter
		/// turns null or empty text into null before converting.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpAlbProvLineaLotes entity)
			{
				this.entity = entity;
			}
			
		
			public System.String LineaLoteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaLoteId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToInt32 throws FormatException on text such as "abc" and
				// OverflowException outside Int32's range, so the property keeps its old value.
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteId = null;
					else
						entity.LineaLoteId = Convert.ToInt32(value);
				}
			}
			
			public System.String LineaLoteIdLinea
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaLoteIdLinea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteIdLinea = null;
					else
						entity.LineaLoteIdLinea = Convert.ToInt32(value);
				}
			}
			
			public System.String LineaLoteNumLote
			{
				get
				{
					System.String data = entity.LineaLoteNumLote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteNumLote = null;
					else
						entity.LineaLoteNumLote = Convert.ToString(value);
				}
			}
			
			public System.String LineaLoteCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.LineaLoteCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToDecimal uses the current culture, so "1,5" reads as 1.5 under a
				// comma-decimal culture and as 15 under the invariant culture.
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteCantidad = null;
					else
						entity.LineaLoteCantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String LineaLoteFechaCaducidad
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.LineaLoteFechaCaducidad;
					// Dates are formatted and parsed with the current culture, so a round trip
					// through str depends on the thread's culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteFechaCaducidad = null;
					else
						entity.LineaLoteFechaCaducidad = Convert.ToDateTime(value);
				}
			}
			
			public System.String LineaLoteIdMovimiento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaLoteIdMovimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteIdMovimiento = null;
					else
						entity.LineaLoteIdMovimiento = Convert.ToInt32(value);
				}
			}
			
			public System.String LineaLoteUbicacion
			{
				get
				{
					System.String data = entity.LineaLoteUbicacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteUbicacion = null;
					else
						entity.LineaLoteUbicacion = Convert.ToString(value);
				}
			}
			
			public System.String LineaLoteCajas
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaLoteCajas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteCajas = null;
					else
						entity.LineaLoteCajas = Convert.ToInt32(value);
				}
			}
			
			public System.String LineaLoteFEntrada
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.LineaLoteFEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineaLoteFEntrada = null;
					else
						entity.LineaLoteFEntrada = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties this view reads and writes.
			/// </summary>
			private esErpAlbProvLineaLotes entity;
		}
		#endregion
		

		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it points the query's load callback at this entity and
		/// gives the query the entity's connection.
		/// </summary>
		protected void InitQuery(esErpAlbProvLineaLotesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1) 
			{
				throw new Exception("esErpAlbProvLineaLotes can only hold one record of data");
			}
			
			return val;
		}		
		
		#endregion	
	}
}
