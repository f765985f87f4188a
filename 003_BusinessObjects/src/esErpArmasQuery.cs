/*
 * Describes the ErpArmas columns for EntitySpaces dynamic queries. Each property returns a fresh
 * esQueryItem naming one column and its system type, and callers combine these items with
 * operators into Where conditions, as LoadByPrimaryKeyDynamic does with query.Id == id. Metadata
 * comes from ErpArmasMetadata, and the class is abstract, so the entity gets a concrete query
 * through GetDynamicQuery. Column strings here must match those used by the entity's typed
 * properties.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpArmasQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the table metadata the dynamic query uses to build its SQL; it is fetched from
		/// ErpArmasMetadata.Meta() on every access.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpArmasMetadata.Meta();
			}
		}
		
		#region MyregionQueryItem

		/// <summary>
		/// A new item is created on every access, so two reads give two objects bound to the same
		/// query and column. The lower-case id matches the key column the entity's Id property
		/// reads.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		}
		
		public esQueryItem Asiento
		{
			get
			{
				return new esQueryItem(this, "Asiento", esSystemType.Int32);
			}
		}
		
		public esQueryItem Ejercicio
		{
			get
			{
				return new esQueryItem(this, "Ejercicio", esSystemType.Int32);
			}
		}
		
		public esQueryItem FEnt
		{
			get
			{
				// The column string uses the table's underscore form, F_Ent, while the property is
				// FEnt; the same pattern holds for Num_Gi, F_Gi, L_Impor, Num_Serie, P_A_L, FE_L
				// and FE_R.
				return new esQueryItem(this, "F_Ent", esSystemType.DateTime);
			}
		}
		
		public esQueryItem Procede
		{
			get
			{
				return new esQueryItem(this, "Procede", esSystemType.String);
			}
		}
		
		public esQueryItem NumGi
		{
			get
			{
				return new esQueryItem(this, "Num_Gi", esSystemType.String);
			}
		}
		
		public esQueryItem FGi
		{
			get
			{
				return new esQueryItem(this, "F_Gi", esSystemType.DateTime);
			}
		}
		
		public esQueryItem LImpor
		{
			get
			{
				return new esQueryItem(this, "L_Impor", esSystemType.String);
			}
		}
		
		public esQueryItem FImpor
		{
			get
			{
				return new esQueryItem(this, "F_Impor", esSystemType.DateTime);
			}
		}
		
		public esQueryItem Canti
		{
			get
			{
				return new esQueryItem(this, "Canti", esSystemType.Int32);
			}
		}
		
		public esQueryItem Clase
		{
			get
			{
				return new esQueryItem(this, "Clase", esSystemType.String);
			}
		}
		
		public esQueryItem Marca
		{
			get
			{
				return new esQueryItem(this, "Marca", esSystemType.String);
			}
		}
		
		public esQueryItem Calibre
		{
			get
			{
				return new esQueryItem(this, "Calibre", esSystemType.Int32);
			}
		}
		
		public esQueryItem NumSerie
		{
			get
			{
				return new esQueryItem(this, "Num_Serie", esSystemType.String);
			}
		}
		
		public esQueryItem Contra
		{
			get
			{
				return new esQueryItem(this, "Contra", esSystemType.String);
			}
		}
		
		public esQueryItem Deposito
		{
			get
			{
				return new esQueryItem(this, "Deposito", esSystemType.String);
			}
		}
		
		public esQueryItem Obse
		{
			get
			{
				return new esQueryItem(this, "Obse", esSystemType.String);
			}
		}
		
		public esQueryItem FSalida
		{
			get
			{
				return new esQueryItem(this, "F_Salida", esSystemType.DateTime);
			}
		}
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, "Nombre", esSystemType.String);
			}
		}
		
		public esQueryItem Apellidos
		{
			get
			{
				return new esQueryItem(this, "Apellidos", esSystemType.String);
			}
		}
		
		public esQueryItem Poblacion
		{
			get
			{
				return new esQueryItem(this, "Poblacion", esSystemType.String);
			}
		}
		
		public esQueryItem Direccion
		{
			get
			{
				return new esQueryItem(this, "Direccion", esSystemType.String);
			}
		}
		
		public esQueryItem Provincia
		{
			get
			{
				return new esQueryItem(this, "Provincia", esSystemType.String);
			}
		}
		
		public esQueryItem PAL
		{
			get
			{
				return new esQueryItem(this, "P_A_L", esSystemType.String);
			}
		}
		
		public esQueryItem FeL
		{
			get
			{
				return new esQueryItem(this, "FE_L", esSystemType.DateTime);
			}
		}
		
		public esQueryItem PAR
		{
			get
			{
				return new esQueryItem(this, "P_A_R", esSystemType.String);
			}
		}
		
		public esQueryItem FeR
		{
			get
			{
				return new esQueryItem(this, "FE_R", esSystemType.DateTime);
			}
		}
		
		/// <summary>
		/// The system type given here decides how values compared against this column are typed;
		/// Int32 matches the entity's Cantidad property.
		/// </summary>
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, "Cantidad", esSystemType.Int32);
			}
		}
		
		#endregion
		
	}
}
