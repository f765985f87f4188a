/*
 * Maps one row of a table whose columns are named peticion_linea_* onto nullable typed properties,
 * loaded by primary key through either a dynamic query or a stored procedure. Loose values from
 * dictionaries or strings enter through SetProperties and SetProperty. These hand strings and
 * nulls to the nested esStrings view, which parses them, and pass correctly typed values straight
 * to the typed properties. Five protected fields cache related entities. Each is dropped when its
 * foreign key column is set. A query prepared by InitQuery hands its result table to
 * OnQueryLoaded, which fills the entity and refuses more than one row.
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
	/// Abstract, so loading by dynamic SQL works only in a derived type that overrides
	/// GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpPeticionAlmacenLineas : esEntity
	{
		/// <summary>
		/// Cached related entities, one per foreign key column; the matching property setter resets
		/// the field to null so it cannot stay paired with a different key value.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpHistoricoSolicitaMaterialDet _UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk;
		[CLSCompliant(false)]
		protected internal ErpMovimiento _UpToErpMovimientoByPeticionLineaIdMovOrigen;
		[CLSCompliant(false)]
		protected internal ErpMovimiento _UpToErpMovimientoByPeticionLineaIdMovDestino;
		[CLSCompliant(false)]
		protected internal ErpPeticionAlmacen _UpToErpPeticionAlmacenByPeticionLineaPetFk;
		[CLSCompliant(false)]
		protected internal ErpProducto _UpToErpProductoByPeticionLineaProdFk;

		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result, so the dynamic
		/// path needs an override that returns a query, ideally one passed through InitQuery.
		/// </summary>
		virtual protected esErpPeticionAlmacenLineasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPeticionAlmacenLineas()
		{

		}
	
		public esErpPeticionAlmacenLineas(DataRow row) : base(row)
		{

		}
			
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType: DynamicSQL builds a query, and
		/// any other value calls the stored procedure. The returned bool is whatever that load
		/// reports.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 peticionLineaId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(peticionLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(peticionLineaId);
		}

		/// <summary>
		/// Same as the overload above, but the caller's access type replaces the connection's
		/// setting for this one call.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 peticionLineaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(peticionLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(peticionLineaId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 peticionLineaId)
		{
			esErpPeticionAlmacenLineasQuery query = this.GetDynamicQuery();
			// Filters on the key column only; since it is the primary key, OnQueryLoaded should
			// see at most one row.
			query.Where(query.PeticionLineaId == peticionLineaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 peticionLineaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column, and the procedure name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("peticion_linea_id",peticionLineaId);

			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each key through SetProperty in the dictionary's enumeration order. An unknown
		/// key throws partway through, and values set before it stay applied.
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
			// Creates a new row first so that both the typed setters and the raw column write
			// below have a row to write into.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, such as "PeticionLineaCoste", not by column name
			// such as "peticion_linea_coste"; names not in metadata fall through to the raw-column
			// check.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Null and strings both go through the str view, which parses text and turns null
				// or "" into a cleared column. For example, "12.5" for PeticionLineaCantidad
				// becomes Convert.ToDecimal("12.5"), parsed with the current culture.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PeticionLineaId": this.str.PeticionLineaId = (string)value; break;							
						case "PeticionLineaPetFk": this.str.PeticionLineaPetFk = (string)value; break;							
						case "PeticionLineaProdFk": this.str.PeticionLineaProdFk = (string)value; break;							
						case "PeticionLineaTipo": this.str.PeticionLineaTipo = (string)value; break;							
						case "PeticionLineaCantidad": this.str.PeticionLineaCantidad = (string)value; break;							
						case "PeticionLineaCantidadValidada": this.str.PeticionLineaCantidadValidada = (string)value; break;							
						case "PeticionLineaComentario": this.str.PeticionLineaComentario = (string)value; break;							
						case "PeticionLineaEstado": this.str.PeticionLineaEstado = (string)value; break;							
						case "PeticionLineaCoste": this.str.PeticionLineaCoste = (string)value; break;							
						case "PeticionLineaIdMovOrigen": this.str.PeticionLineaIdMovOrigen = (string)value; break;							
						case "PeticionLineaIdMovDestino": this.str.PeticionLineaIdMovDestino = (string)value; break;							
						case "PeticionLineaCantidadGenera": this.str.PeticionLineaCantidadGenera = (string)value; break;							
						case "PeticionLineaCantidadEntrega": this.str.PeticionLineaCantidadEntrega = (string)value; break;							
						case "PeticionLineaSolicitudFk": this.str.PeticionLineaSolicitudFk = (string)value; break;							
						case "PeticionLineaDepartamento": this.str.PeticionLineaDepartamento = (string)value; break;													
						default: break;
					}					
				}
				else
				{
					// Typed branch: a value is stored only when its runtime type exactly matches
					// the column type, otherwise it is silently skipped. For example, a long 5 for
					// PeticionLineaId, or an int for PeticionLineaCantidad, changes nothing.
					// PeticionLineaComentario has no case here, so a non-string value for it is
					// ignored.
					switch (name)
					{
						case "PeticionLineaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaId = (System.Int32?)value;
							break;
						
						case "PeticionLineaPetFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaPetFk = (System.Int32?)value;
							break;
						
						case "PeticionLineaProdFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaProdFk = (System.Int32?)value;
							break;
						
						case "PeticionLineaTipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaTipo = (System.Int32?)value;
							break;
						
						case "PeticionLineaCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCantidad = (System.Decimal?)value;
							break;
						
						case "PeticionLineaCantidadValidada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCantidadValidada = (System.Decimal?)value;
							break;
						
						case "PeticionLineaEstado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaEstado = (System.Int32?)value;
							break;
						
						case "PeticionLineaCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCoste = (System.Decimal?)value;
							break;
						
						case "PeticionLineaIdMovOrigen":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaIdMovOrigen = (System.Int32?)value;
							break;
						
						case "PeticionLineaIdMovDestino":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaIdMovDestino = (System.Int32?)value;
							break;
						
						case "PeticionLineaCantidadGenera":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCantidadGenera = (System.Decimal?)value;
							break;
						
						case "PeticionLineaCantidadEntrega":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCantidadEntrega = (System.Decimal?)value;
							break;
						
						case "PeticionLineaSolicitudFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaSolicitudFk = (System.Int32?)value;
							break;
						
						case "PeticionLineaDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaDepartamento = (System.Int32?)value;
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
				// Reached only when the name is neither a mapped property nor a table column. The
				// row created above by AddNew remains even though nothing was set.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Every typed property reads and writes the current row through the base accessor for its
		/// column name; a DB null comes back as a null Nullable.
		/// </summary>
		virtual public System.Int32? PeticionLineaId
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_id");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_id", value);
			}
		}
		
		virtual public System.Int32? PeticionLineaPetFk
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_pet_fk");
			}
			
			set
			{
				// When the base setter returns true, the cached parent entity is dropped so that
				// it is not used with the new key.
				if(base.SetSystemInt32("peticion_linea_pet_fk", value))
				{
					this._UpToErpPeticionAlmacenByPeticionLineaPetFk = null;
				}
			}
		}
		
		virtual public System.Int32? PeticionLineaProdFk
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_prod_fk");
			}
			
			set
			{
				// Same cache reset as above, here for the product-key column.
				if(base.SetSystemInt32("peticion_linea_prod_fk", value))
				{
					this._UpToErpProductoByPeticionLineaProdFk = null;
				}
			}
		}
		
		virtual public System.Int32? PeticionLineaTipo
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_tipo");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_tipo", value);
			}
		}
		
		virtual public System.Decimal? PeticionLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_cantidad", value);
			}
		}
		
		virtual public System.Decimal? PeticionLineaCantidadValidada
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_cantidad_validada");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_cantidad_validada", value);
			}
		}
		
		/// <summary>
		/// The only reference-typed column; it has no typed case in SetProperty, so it can be set
		/// there only through the string branch.
		/// </summary>
		virtual public System.String PeticionLineaComentario
		{
			get
			{
				return base.GetSystemString("peticion_linea_comentario");
			}
			
			set
			{
				base.SetSystemString("peticion_linea_comentario", value);
			}
		}
		
		virtual public System.Int32? PeticionLineaEstado
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_estado");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_estado", value);
			}
		}
		
		virtual public System.Decimal? PeticionLineaCoste
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_coste");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_coste", value);
			}
		}
		
		virtual public System.Int32? PeticionLineaIdMovOrigen
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_id_mov_origen");
			}
			
			set
			{
				if(base.SetSystemInt32("peticion_linea_id_mov_origen", value))
				{
					this._UpToErpMovimientoByPeticionLineaIdMovOrigen = null;
				}
			}
		}
		
		virtual public System.Int32? PeticionLineaIdMovDestino
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_id_mov_destino");
			}
			
			set
			{
				if(base.SetSystemInt32("peticion_linea_id_mov_destino", value))
				{
					this._UpToErpMovimientoByPeticionLineaIdMovDestino = null;
				}
			}
		}
		
		virtual public System.Decimal? PeticionLineaCantidadGenera
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_cantidad_genera");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_cantidad_genera", value);
			}
		}
		
		virtual public System.Decimal? PeticionLineaCantidadEntrega
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_cantidad_entrega");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_cantidad_entrega", value);
			}
		}
		
		virtual public System.Int32? PeticionLineaSolicitudFk
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_solicitud_fk");
			}
			
			set
			{
				// Same cache reset, for the solicitud key column and its related entity.
				if(base.SetSystemInt32("peticion_linea_solicitud_fk", value))
				{
					this._UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk = null;
				}
			}
		}
		
		virtual public System.Int32? PeticionLineaDepartamento
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_departamento");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_departamento", value);
			}
		}		
		
		#region String Properties
		
		/// <summary>
		/// Created lazily, one instance per entity. Because the backing field is NonSerialized, a
		/// deserialized entity gets a new view on first access.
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
		/// String view over the typed properties. Every getter turns null into an empty string, and
		/// every setter turns null or "" into null, so "" and null both clear the column.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPeticionAlmacenLineas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PeticionLineaId
			{
				get
				{
					System.Int32? data = entity.PeticionLineaId;
					// For example, null yields "" and 42 yields "42"; the conversion uses the
					// current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Non-numeric text such as "abc" throws FormatException from Convert.ToInt32,
					// and "3000000000" throws OverflowException; the column is left unchanged in
					// both cases.
					if(value == null || value.Length == 0) 
						entity.PeticionLineaId = null;
					else
						entity.PeticionLineaId = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionLineaPetFk
			{
				get
				{
					System.Int32? data = entity.PeticionLineaPetFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaPetFk = null;
					else
						entity.PeticionLineaPetFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionLineaProdFk
			{
				get
				{
					System.Int32? data = entity.PeticionLineaProdFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaProdFk = null;
					else
						entity.PeticionLineaProdFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionLineaTipo
			{
				get
				{
					System.Int32? data = entity.PeticionLineaTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaTipo = null;
					else
						entity.PeticionLineaTipo = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so the decimal separator
					// expected depends on the thread's culture settings.
					if(value == null || value.Length == 0) 
						entity.PeticionLineaCantidad = null;
					else
						entity.PeticionLineaCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String PeticionLineaCantidadValidada
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCantidadValidada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaCantidadValidada = null;
					else
						entity.PeticionLineaCantidadValidada = Convert.ToDecimal(value);
				}
			}
				
			public System.String PeticionLineaComentario
			{
				get
				{
					System.String data = entity.PeticionLineaComentario;
					// Because the setter stores null for "", an empty comment does not round-trip:
					// it is read back as "" but stored as null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaComentario = null;
					else
						entity.PeticionLineaComentario = Convert.ToString(value);
				}
			}
				
			public System.String PeticionLineaEstado
			{
				get
				{
					System.Int32? data = entity.PeticionLineaEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaEstado = null;
					else
						entity.PeticionLineaEstado = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionLineaCoste
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCoste;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaCoste = null;
					else
						entity.PeticionLineaCoste = Convert.ToDecimal(value);
				}
			}
				
			public System.String PeticionLineaIdMovOrigen
			{
				get
				{
					System.Int32? data = entity.PeticionLineaIdMovOrigen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaIdMovOrigen = null;
					else
						entity.PeticionLineaIdMovOrigen = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionLineaIdMovDestino
			{
				get
				{
					System.Int32? data = entity.PeticionLineaIdMovDestino;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaIdMovDestino = null;
					else
						entity.PeticionLineaIdMovDestino = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionLineaCantidadGenera
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCantidadGenera;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaCantidadGenera = null;
					else
						entity.PeticionLineaCantidadGenera = Convert.ToDecimal(value);
				}
			}
				
			public System.String PeticionLineaCantidadEntrega
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCantidadEntrega;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaCantidadEntrega = null;
					else
						entity.PeticionLineaCantidadEntrega = Convert.ToDecimal(value);
				}
			}
				
			public System.String PeticionLineaSolicitudFk
			{
				get
				{
					System.Int32? data = entity.PeticionLineaSolicitudFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaSolicitudFk = null;
					else
						entity.PeticionLineaSolicitudFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionLineaDepartamento
			{
				get
				{
					System.Int32? data = entity.PeticionLineaDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeticionLineaDepartamento = null;
					else
						entity.PeticionLineaDepartamento = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Back-reference to the owning entity; the view holds no values of its own and reads
			/// and writes through this entity.
			/// </summary>
			private esErpPeticionAlmacenLineas entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires the query's load callback to this entity and gives the query this entity's
		/// connection. A query used for loading must pass through here first, or its results will
		/// not fill this entity.
		/// </summary>
		protected void InitQuery(esErpPeticionAlmacenLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table before the row-count check, so when more than one
			// row arrives the exception is thrown after the data is already loaded.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				// This entity models a single record; callers that need several rows must use a
				// collection type instead.
				throw new Exception("esErpPeticionAlmacenLineas can only hold one record of data");							
			}
			
			return dataFound;
		}
		#endregion
		
		
		/// <summary>
		/// Kept out of serialization; the str getter recreates it on first access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
