/*
 * Entity for ContCuentaContrapartida rows that hold a percentage, an account number and an account
 * name as text. Besides the framework constructors, it has one that sets these three values
 * directly. ContCuentaContrapartidaCollection.cargarObjetos uses that constructor to build one row
 * per VAT line. A single cached query is shared by GetDynamicQuery, Query and Load, and QueryReset
 * clears it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
    [Serializable]
	public class ContCuentaContrapartida : esContCuentaContrapartida
	{
        private ContCuentaContrapartidaQuery query;
        /// <summary>
        /// Stores the three strings as given, with no parsing or checks. The collection passes
        /// empty strings when no account is matched or the lookup fails.
        /// </summary>
        public ContCuentaContrapartida(string Porcentaje, string NumeroCuenta, string NombreCuenta)
        {

                this.Porcentaje = Porcentaje;
                this.NumeroCuenta = NumeroCuenta;
                this.NombreCuenta = NombreCuenta;
            
            
        }
		
		/// <summary>
		/// Returns a new empty list, so no child collections are exposed as hierarchical
		/// properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
						
			return props;	
		}	
	
		#region Methods Protected, Applies Foreign and Composite Keys
		protected override void ApplyPreSaveKeys()
		{
	
		}

		protected override void ApplyPostSaveKeys()
		{
	
		}

		#region Cascading Save Related
		protected override void ApplyPostOneSaveKeys()
		{
		
		}
		#endregion		
		#endregion

		public ContCuentaContrapartida()
        {

        }

        public ContCuentaContrapartida(System.Data.DataRow row) : base(row) { }
		
        protected override EntitySpaces.Interfaces.IMetadata Meta {
            get { return ContCuentaContrapartidaMetadata.Meta(); }
        }
		
		#region Dynamic Query
        /// <summary>
        /// Builds and initialises the query once, then keeps returning the same instance until
        /// QueryReset.
        /// </summary>
        protected override esContCuentaContrapartidaQuery GetDynamicQuery() {
            if (this.query == null) {
				this.query = new ContCuentaContrapartidaQuery();
                this.InitQuery(query);
			}
			return this.query;
		}
        #endregion		
				
				
        [BrowsableAttribute(false)]
        public ContCuentaContrapartidaQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContCuentaContrapartidaQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// The next Query or GetDynamicQuery call then creates and initialises a new query.
        /// </summary>
        public void QueryReset() {
            this.query = null;
        }
		

        /// <summary>
        /// Replaces the cached query with the caller's, initialises it, and loads it through Query,
        /// which now returns it.
        /// </summary>
        public bool Load(ContCuentaContrapartidaQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

	
	

    }
}
