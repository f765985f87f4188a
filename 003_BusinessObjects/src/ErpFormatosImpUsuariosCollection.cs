using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

			
	
namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpFormatosImpUsuarios, also enumerable as that type.
	/// </summary>
	[Serializable]
	[XmlType("ErpFormatosImpUsuariosCollection")]
	public class ErpFormatosImpUsuariosCollection : esErpFormatosImpUsuariosCollection, IEnumerable<ErpFormatosImpUsuarios>
	{
		#region Custom convert operators
	
		/// <summary>
		/// Used to convert an ErpFormatosImpUsuariosCollection to a List of ErpFormatosImpUsuarios
		/// </summary>
		public static implicit operator List<ErpFormatosImpUsuarios>(ErpFormatosImpUsuariosCollection coll)
		{
			// Copies references into a new list; changes to the list's membership do not affect
			// the collection.
			List<ErpFormatosImpUsuarios> list = new List<ErpFormatosImpUsuarios>();
			
			foreach (ErpFormatosImpUsuarios emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion
		
		#region BuildQuery Method Overrides
	
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpFormatosImpUsuariosMetadata.Meta();
			}
		}	
		
		private ErpFormatosImpUsuariosQuery query;
		
		/// <summary>
		/// Reuses one query per collection; call QueryReset to drop earlier conditions.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFormatosImpUsuariosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion

		/// <summary>
		/// Creates an ErpFormatosImpUsuarios Entity for every row in the DataTable
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFormatosImpUsuarios(row);
		}

		/// <summary>
		/// Creates a new instance of the ErpFormatosImpUsuarios class.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpFormatosImpUsuarios();
		}
	
		/// <summary>
		/// Accessor for the dynamic query used to load this collection.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpFormatosImpUsuariosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFormatosImpUsuariosQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		/// <summary>
		/// Loads the collection using the given query.
		/// </summary>
		public bool Load(ErpFormatosImpUsuariosQuery query)
		{
			// Replaces the cached query and wires it to this collection before running it.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
	
		
		#region IEnumerable<ErpFormatosImpUsuarios> Members

		IEnumerator<ErpFormatosImpUsuarios> IEnumerable<ErpFormatosImpUsuarios>.GetEnumerator()
		{
		    // Goes through the base non-generic enumerator; any item that is not
		    // ErpFormatosImpUsuarios comes out as null.
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();

		    while (iterator.MoveNext())
		        yield return iterator.Current as ErpFormatosImpUsuarios;
		}
		#endregion
		
		#region AddNew

	
		new public ErpFormatosImpUsuarios AddNew()
		{
			ErpFormatosImpUsuarios entity = base.AddNewEntity() as ErpFormatosImpUsuarios;
			
			return entity;
		}
		
		#endregion	

		#region FindByPrimaryKey
		/// <summary>
		/// Pass in the values for each column in the Primary Key
		/// and get back a reference to the matching row if it exists
		/// or null if the row does not exist. 
		/// Example: object obj = FindByPrimaryKey(123);
		/// </summary>
		new public ErpFormatosImpUsuarios FindByPrimaryKey(System.Int32 id)
		{
			// Searches only rows already loaded into this collection and does not query the
			// database.
			return base.FindByPrimaryKey(id) as ErpFormatosImpUsuarios;
		}
		#endregion
	}
}
