/*
 * Loads rows of vista_localidades, either through the standard lazily built query or through a
 * custom SQL statement that returns only the highest locality code. The base class wraps each row
 * through CreateEntityForCollection. Query and GetDynamicQuery share one query field, Load(query)
 * replaces it and QueryReset clears it. Typed enumeration and the List conversion walk the base
 * non-generic enumerator.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("VistaLocalidadesCollection")]	
	public class VistaLocalidadesCollection : esVistaLocalidadesCollection, IEnumerable<VistaLocalidades>
	{
		/// <summary>
		/// Lazily created query shared by Query, GetDynamicQuery and Load; the custom load does not
		/// use it.
		/// </summary>
		private VistaLocalidadesQuery query;
	
		// CUSTOM
	  public bool CustomCargarUltimaLocalidad()
		{
		 	

		 // Casting to int makes max numeric rather than textual, so codes "9" and "10" give "10",
		 // and the result is cast back to nvarchar. The result is a single row holding only
		 // localidad_codigo. An empty view still yields one row with a null code, and a code that
		 // cannot convert to int makes SQL Server raise a conversion error.
		 string consulta= "select cast(max(cast(localidad_codigo as int)) as nvarchar(50)) as localidad_codigo from vista_localidades";
		 // Runs the text as raw SQL; the loaded entity carries only the localidad_codigo column.
		 return base.Load(esQueryType.SQL, consulta);
			
			}
		
		#region Convert
        /// <summary>
        /// Copies the entity references into a new list; an empty collection gives an empty list.
        /// </summary>
        public static implicit operator List<VistaLocalidades>(VistaLocalidadesCollection coll)
		{
			List<VistaLocalidades> list = new List<VistaLocalidades>();
			foreach (VistaLocalidades emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
	
		
		override protected IMetadata Meta
		{
			get
			{
				return VistaLocalidadesMetadata.Meta();				
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaLocalidadesQuery();
				this.InitQuery(query);
			}
			return query;	
		}
		
		/// <summary>
		/// Called once per loaded row, including the single row from the custom load.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaLocalidades(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new VistaLocalidades();
		}
		
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public VistaLocalidadesQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaLocalidadesQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Storing the query before InitQuery makes the getter return it, so the caller's filters
		/// run.
		/// </summary>
		public bool Load(VistaLocalidadesQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		///  Creates a new Entity instance, adds it to the VistaLocalidadesCollection collection,
		///	 and returns the new object.
		/// </summary>
		public VistaLocalidades AddNew()
		{
			// The as cast yields null instead of throwing if the base returns another type.
			VistaLocalidades entity = base.AddNewEntity() as VistaLocalidades;
			
			return entity;
		}
		
		// This will not compile unless you add 
	    // using System.Collections.Generic;
        IEnumerator<VistaLocalidades> IEnumerable<VistaLocalidades>.GetEnumerator() 
		{			 
			 // Items of another type are yielded as null through the as cast.
			 IEnumerable enumer = (IEnumerable)this;
			 IEnumerator iterator = enumer.GetEnumerator();
			 while (iterator.MoveNext())
			   yield return iterator.Current as VistaLocalidades;
		}
	}
}
