/*
 * Gives each ErpDependientes entity lazily loaded access to eighteen child collections whose rows
 * point back at its IdDependiente, and to the two ErpDepartamentos rows named by its
 * UnidadNegocioCompra and UnidadNegocioVenta columns. On first read, each child collection is
 * created, given this entity's connection name and registered as a post-save item. If
 * IdDependiente already has a value, the collection is then filtered and loaded. The two
 * departments are registered as pre-save items instead. ApplyPreSaveKeys copies department keys
 * into this row's columns, and ApplyPostSaveKeys copies IdDependiente into children marked as
 * added. Both read only the cached fields, so a relation that was never read causes no query. The
 * Query members share one lazily built query object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// XmlIgnore on each navigation property keeps XmlSerializer from reading it, so writing this
	/// entity as XML never calls a getter that would query the database.
	/// </summary>
	[Serializable]
	public class ErpDependientes : esErpDependientes
	{
        /// <summary>
        /// Cache for the dep_alm_res_fk children. Null means it was never read or was reset through
        /// the setter. ApplyPostSaveKeys skips it while it is null, so an unread collection causes
        /// no query during save.
        /// </summary>
        private ErpDependienteAlmacenCollection _ErpDependienteAlmacenCollectionByDepAlmResFk;
        /// <summary>
        /// Getter: Returns the associated ErpDependienteAlmacenCollection collection through the ErpDependienteAlmacen.dep_alm_res_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDependienteAlmacenCollection ErpDependienteAlmacenCollectionByDepAlmResFk
        {
        	// The first read builds and loads the collection, and later reads return the same
        	// instance without querying again. Rows changed in the database after that are not
        	// seen until the setter is given null.
        	get
        	{
                if (_ErpDependienteAlmacenCollectionByDepAlmResFk == null)
                {
                    _ErpDependienteAlmacenCollectionByDepAlmResFk = new ErpDependienteAlmacenCollection();
                    // The child collection takes this entity's connection name, so its query runs
                    // against the same configured connection as the parent.
                    _ErpDependienteAlmacenCollectionByDepAlmResFk.es.Connection.Name = es.Connection.Name;
                    // Registration happens before the key check, so even a new entity with no
                    // IdDependiente has its empty collection registered, and children added before
                    // the first save are tied to it. RemovePostSave in the setter uses the same
                    // string, so the two must stay identical.
                    this.SetPostSave("ErpDependienteAlmacenCollectionByDepAlmResFk", _ErpDependienteAlmacenCollectionByDepAlmResFk);

                    // IdDependiente is null on an entity that has no key yet. In that case no
                    // query runs, no foreign key entry is recorded, and the collection stays
                    // empty. Its new children get the key later, in ApplyPostSaveKeys.
                    if (this.IdDependiente != null)
                    {
                         // The filter is equality between the child column and this key. For
                         // example, IdDependiente 7 loads every ErpDependienteAlmacen row whose
                         // DepAlmResFk is 7, and the fks entry then holds 7 under dep_alm_res_fk.
                         _ErpDependienteAlmacenCollectionByDepAlmResFk.Query.Where(_ErpDependienteAlmacenCollectionByDepAlmResFk.Query.DepAlmResFk == this.IdDependiente);
                         _ErpDependienteAlmacenCollectionByDepAlmResFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpDependienteAlmacenCollectionByDepAlmResFk.fks.Add("dep_alm_res_fk", this.IdDependiente);
                    }
                }
                // The result is never null, but it can be empty: either no child row matched, or
                // the key was null at the first read.
                return _ErpDependienteAlmacenCollectionByDepAlmResFk;
        	}
        
        	set
        	{
                // This setter only resets. Any non-null value throws, so a caller cannot swap in a
                // different collection. Assigning null is the way to make the next read query
                // again.
                if (value != null) throw new Exception("'value' Must be null");
        	
                // The post-save entry is unregistered before the cache is dropped, so the
                // discarded collection is no longer tied to this entity's save. With nothing
                // cached, null is a no-op.
                if (_ErpDependienteAlmacenCollectionByDepAlmResFk != null)
                {
                    this.RemovePostSave("ErpDependienteAlmacenCollectionByDepAlmResFk");
                    _ErpDependienteAlmacenCollectionByDepAlmResFk = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpDependientesComisiones rows linked through the idDep column. The column
        /// name is shorter than the usual pattern, and fks.Add records the key under idDep, the
        /// column name rather than the property name.
        /// </summary>
        private ErpDependientesComisionesCollection _ErpDependientesComisionesCollectionByIdDep;
        /// <summary>
        /// Getter: Returns the associated ErpDependientesComisionesCollection collection through the ErpDependientesComisiones.idDepForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDependientesComisionesCollection ErpDependientesComisionesCollectionByIdDep
        {
        	get
        	{
                // The same null check guards creation, so the query on the next line runs at most
                // once per cache lifetime.
                if (_ErpDependientesComisionesCollectionByIdDep == null)
                {
                    _ErpDependientesComisionesCollectionByIdDep = new ErpDependientesComisionesCollection();
                    _ErpDependientesComisionesCollectionByIdDep.es.Connection.Name = es.Connection.Name;
                    // Registered under ErpDependientesComisionesCollectionByIdDep. That string
                    // must match the one removed in the setter and the property name listed in
                    // GetHierarchicalProperties.
                    this.SetPostSave("ErpDependientesComisionesCollectionByIdDep", _ErpDependientesComisionesCollectionByIdDep);

                    if (this.IdDependiente != null)
                    {
                         // For example, IdDependiente 12 loads every ErpDependientesComisiones row
                         // whose IdDep is 12. A null key skips this step entirely.
                         _ErpDependientesComisionesCollectionByIdDep.Query.Where(_ErpDependientesComisionesCollectionByIdDep.Query.IdDep == this.IdDependiente);
                         _ErpDependientesComisionesCollectionByIdDep.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpDependientesComisionesCollectionByIdDep.fks.Add("idDep", this.IdDependiente);
                    }
                }
                return _ErpDependientesComisionesCollectionByIdDep;
        	}
        
        	set
        	{
                // Throws for any non-null assignment, including the collection's own current
                // instance.
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpDependientesComisionesCollectionByIdDep != null)
                {
                    this.RemovePostSave("ErpDependientesComisionesCollectionByIdDep");
                    _ErpDependientesComisionesCollectionByIdDep = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpDependientesDepartamentos rows whose DepDepartResFk holds this entity's
        /// key. It follows the same lifecycle as the other collection caches: null until read, and
        /// null again after the setter resets it.
        /// </summary>
        private ErpDependientesDepartamentosCollection _ErpDependientesDepartamentosCollectionByDepDepartResFk;
        /// <summary>
        /// Getter: Returns the associated ErpDependientesDepartamentosCollection collection through the ErpDependientesDepartamentos.dep_depart_res_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDependientesDepartamentosCollection ErpDependientesDepartamentosCollectionByDepDepartResFk
        {
        	get
        	{
                if (_ErpDependientesDepartamentosCollectionByDepDepartResFk == null)
                {
                    _ErpDependientesDepartamentosCollectionByDepDepartResFk = new ErpDependientesDepartamentosCollection();
                    _ErpDependientesDepartamentosCollectionByDepDepartResFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpDependientesDepartamentosCollectionByDepDepartResFk", _ErpDependientesDepartamentosCollectionByDepDepartResFk);

                    // If the entity gets its key only after this first read, the cached collection
                    // stays empty and unfiltered. Assign null to the property to have it loaded
                    // with the new key.
                    if (this.IdDependiente != null)
                    {
                         // DepDepartResFk is the child column, and IdDependiente is the parent key
                         // it is compared with.
                         _ErpDependientesDepartamentosCollectionByDepDepartResFk.Query.Where(_ErpDependientesDepartamentosCollectionByDepDepartResFk.Query.DepDepartResFk == this.IdDependiente);
                         _ErpDependientesDepartamentosCollectionByDepDepartResFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpDependientesDepartamentosCollectionByDepDepartResFk.fks.Add("dep_depart_res_fk", this.IdDependiente);
                    }
                }
                return _ErpDependientesDepartamentosCollectionByDepDepartResFk;
        	}
        
        	set
        	{
                // Reset-only setter. A non-null value raises a plain Exception rather than an
                // argument exception, so callers catching ArgumentException will not see it.
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpDependientesDepartamentosCollectionByDepDepartResFk != null)
                {
                    this.RemovePostSave("ErpDependientesDepartamentosCollectionByDepDepartResFk");
                    _ErpDependientesDepartamentosCollectionByDepDepartResFk = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpDependientesFamilias rows. The child column here has the same name as the
        /// parent key, IdDependiente, but belongs to the child table.
        /// </summary>
        private ErpDependientesFamiliasCollection _ErpDependientesFamiliasCollectionByIdDependiente;
        /// <summary>
        /// Getter: Returns the associated ErpDependientesFamiliasCollection collection through the ErpDependientesFamilias.id_dependienteForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDependientesFamiliasCollection ErpDependientesFamiliasCollectionByIdDependiente
        {
        	get
        	{
                if (_ErpDependientesFamiliasCollectionByIdDependiente == null)
                {
                    _ErpDependientesFamiliasCollectionByIdDependiente = new ErpDependientesFamiliasCollection();
                    _ErpDependientesFamiliasCollectionByIdDependiente.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpDependientesFamiliasCollectionByIdDependiente", _ErpDependientesFamiliasCollectionByIdDependiente);

                    if (this.IdDependiente != null)
                    {
                         // Query.IdDependiente is the child table's column, and this.IdDependiente
                         // is the parent's value. They share a name but not a table.
                         _ErpDependientesFamiliasCollectionByIdDependiente.Query.Where(_ErpDependientesFamiliasCollectionByIdDependiente.Query.IdDependiente == this.IdDependiente);
                         _ErpDependientesFamiliasCollectionByIdDependiente.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpDependientesFamiliasCollectionByIdDependiente.fks.Add("id_dependiente", this.IdDependiente);
                    }
                }
                return _ErpDependientesFamiliasCollectionByIdDependiente;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpDependientesFamiliasCollectionByIdDependiente != null)
                {
                    // The name passed here matches the one given to SetPostSave in the getter. If
                    // they diverge, the old registration is left in place.
                    this.RemovePostSave("ErpDependientesFamiliasCollectionByIdDependiente");
                    _ErpDependientesFamiliasCollectionByIdDependiente = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpDependientesLiquidaciones rows whose IdDependiente column equals this
        /// entity's key.
        /// </summary>
        private ErpDependientesLiquidacionesCollection _ErpDependientesLiquidacionesCollectionByIdDependiente;
        /// <summary>
        /// Getter: Returns the associated ErpDependientesLiquidacionesCollection collection through the ErpDependientesLiquidaciones.id_dependienteForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDependientesLiquidacionesCollection ErpDependientesLiquidacionesCollectionByIdDependiente
        {
        	get
        	{
                if (_ErpDependientesLiquidacionesCollectionByIdDependiente == null)
                {
                    _ErpDependientesLiquidacionesCollectionByIdDependiente = new ErpDependientesLiquidacionesCollection();
                    _ErpDependientesLiquidacionesCollectionByIdDependiente.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpDependientesLiquidacionesCollectionByIdDependiente", _ErpDependientesLiquidacionesCollectionByIdDependiente);

                    // Skipped for an entity without a key, so reading this before the first save
                    // never sends a query with a null filter.
                    if (this.IdDependiente != null)
                    {
                         // Example: with IdDependiente 4, this loads the settlement rows whose own
                         // IdDependiente column is 4.
                         _ErpDependientesLiquidacionesCollectionByIdDependiente.Query.Where(_ErpDependientesLiquidacionesCollectionByIdDependiente.Query.IdDependiente == this.IdDependiente);
                         _ErpDependientesLiquidacionesCollectionByIdDependiente.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpDependientesLiquidacionesCollectionByIdDependiente.fks.Add("id_dependiente", this.IdDependiente);
                    }
                }
                return _ErpDependientesLiquidacionesCollectionByIdDependiente;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpDependientesLiquidacionesCollectionByIdDependiente != null)
                {
                    this.RemovePostSave("ErpDependientesLiquidacionesCollectionByIdDependiente");
                    _ErpDependientesLiquidacionesCollectionByIdDependiente = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpFacturasProveedor rows linked through their id_dependiente column.
        /// </summary>
        private ErpFacturasProveedorCollection _ErpFacturasProveedorCollectionByIdDependiente;
        /// <summary>
        /// Getter: Returns the associated ErpFacturasProveedorCollection collection through the ErpFacturasProveedor.id_dependienteForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpFacturasProveedorCollection ErpFacturasProveedorCollectionByIdDependiente
        {
        	get
        	{
                if (_ErpFacturasProveedorCollectionByIdDependiente == null)
                {
                    _ErpFacturasProveedorCollectionByIdDependiente = new ErpFacturasProveedorCollection();
                    _ErpFacturasProveedorCollectionByIdDependiente.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpFacturasProveedorCollectionByIdDependiente", _ErpFacturasProveedorCollectionByIdDependiente);

                    // The key is checked only while the cache is null. Setting IdDependiente after
                    // the first read does not reload this collection.
                    if (this.IdDependiente != null)
                    {
                         // For example, IdDependiente 20 loads every ErpFacturasProveedor row
                         // whose IdDependiente is 20. The fks entry then holds 20 under
                         // id_dependiente.
                         _ErpFacturasProveedorCollectionByIdDependiente.Query.Where(_ErpFacturasProveedorCollectionByIdDependiente.Query.IdDependiente == this.IdDependiente);
                         _ErpFacturasProveedorCollectionByIdDependiente.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpFacturasProveedorCollectionByIdDependiente.fks.Add("id_dependiente", this.IdDependiente);
                    }
                }
                return _ErpFacturasProveedorCollectionByIdDependiente;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpFacturasProveedorCollectionByIdDependiente != null)
                {
                    this.RemovePostSave("ErpFacturasProveedorCollectionByIdDependiente");
                    _ErpFacturasProveedorCollectionByIdDependiente = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpInventario rows whose InventarioResponsable column names this entity.
        /// </summary>
        private ErpInventarioCollection _ErpInventarioCollectionByInventarioResponsable;
        /// <summary>
        /// Getter: Returns the associated ErpInventarioCollection collection through the ErpInventario.inventario_responsableForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpInventarioCollection ErpInventarioCollectionByInventarioResponsable
        {
        	get
        	{
                if (_ErpInventarioCollectionByInventarioResponsable == null)
                {
                    _ErpInventarioCollectionByInventarioResponsable = new ErpInventarioCollection();
                    _ErpInventarioCollectionByInventarioResponsable.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpInventarioCollectionByInventarioResponsable", _ErpInventarioCollectionByInventarioResponsable);

                    // Loading is conditional, but the post-save registration above is not, so the
                    // collection takes part in the save either way.
                    if (this.IdDependiente != null)
                    {
                         // The filter column is InventarioResponsable, so the match is on the
                         // inventory row's responsible column rather than on a column named after
                         // this entity.
                         _ErpInventarioCollectionByInventarioResponsable.Query.Where(_ErpInventarioCollectionByInventarioResponsable.Query.InventarioResponsable == this.IdDependiente);
                         _ErpInventarioCollectionByInventarioResponsable.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpInventarioCollectionByInventarioResponsable.fks.Add("inventario_responsable", this.IdDependiente);
                    }
                }
                return _ErpInventarioCollectionByInventarioResponsable;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpInventarioCollectionByInventarioResponsable != null)
                {
                    this.RemovePostSave("ErpInventarioCollectionByInventarioResponsable");
                    _ErpInventarioCollectionByInventarioResponsable = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpObrMaestroEmpleados rows linked through DependienteFk. The fks key
        /// dependiente_fk also appears on three other collections, but each collection keeps its
        /// own entry.
        /// </summary>
        private ErpObrMaestroEmpleadosCollection _ErpObrMaestroEmpleadosCollectionByDependienteFk;
        /// <summary>
        /// Getter: Returns the associated ErpObrMaestroEmpleadosCollection collection through the ErpObrMaestroEmpleados.dependiente_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpObrMaestroEmpleadosCollection ErpObrMaestroEmpleadosCollectionByDependienteFk
        {
        	get
        	{
                if (_ErpObrMaestroEmpleadosCollectionByDependienteFk == null)
                {
                    _ErpObrMaestroEmpleadosCollectionByDependienteFk = new ErpObrMaestroEmpleadosCollection();
                    _ErpObrMaestroEmpleadosCollectionByDependienteFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpObrMaestroEmpleadosCollectionByDependienteFk", _ErpObrMaestroEmpleadosCollectionByDependienteFk);

                    if (this.IdDependiente != null)
                    {
                         // Example: IdDependiente 9 loads every ErpObrMaestroEmpleados row whose
                         // DependienteFk is 9.
                         _ErpObrMaestroEmpleadosCollectionByDependienteFk.Query.Where(_ErpObrMaestroEmpleadosCollectionByDependienteFk.Query.DependienteFk == this.IdDependiente);
                         _ErpObrMaestroEmpleadosCollectionByDependienteFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpObrMaestroEmpleadosCollectionByDependienteFk.fks.Add("dependiente_fk", this.IdDependiente);
                    }
                }
                return _ErpObrMaestroEmpleadosCollectionByDependienteFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpObrMaestroEmpleadosCollectionByDependienteFk != null)
                {
                    this.RemovePostSave("ErpObrMaestroEmpleadosCollectionByDependienteFk");
                    _ErpObrMaestroEmpleadosCollectionByDependienteFk = null;
                }
        	}
        }
		
        /// <summary>
        /// First of two ErpObrasCollection caches. This one holds rows whose ResComercialFk equals
        /// this entity's key.
        /// </summary>
        private ErpObrasCollection _ErpObrasCollectionByResComercialFk;
        /// <summary>
        /// Getter: Returns the associated ErpObrasCollection collection through the ErpObras.res_comercial_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpObrasCollection ErpObrasCollectionByResComercialFk
        {
        	get
        	{
                if (_ErpObrasCollectionByResComercialFk == null)
                {
                    _ErpObrasCollectionByResComercialFk = new ErpObrasCollection();
                    _ErpObrasCollectionByResComercialFk.es.Connection.Name = es.Connection.Name;
                    // Its post-save name differs from the ResTecnicoFk collection's, so the two
                    // ErpObras collections are registered and removed independently.
                    this.SetPostSave("ErpObrasCollectionByResComercialFk", _ErpObrasCollectionByResComercialFk);

                    if (this.IdDependiente != null)
                    {
                         // Only ResComercialFk is compared here. A work row that names this entity
                         // only in ResTecnicoFk appears in the other collection instead.
                         _ErpObrasCollectionByResComercialFk.Query.Where(_ErpObrasCollectionByResComercialFk.Query.ResComercialFk == this.IdDependiente);
                         _ErpObrasCollectionByResComercialFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpObrasCollectionByResComercialFk.fks.Add("res_comercial_fk", this.IdDependiente);
                    }
                }
                return _ErpObrasCollectionByResComercialFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpObrasCollectionByResComercialFk != null)
                {
                    this.RemovePostSave("ErpObrasCollectionByResComercialFk");
                    _ErpObrasCollectionByResComercialFk = null;
                }
        	}
        }
		
        /// <summary>
        /// Second ErpObrasCollection cache, filtered on ResTecnicoFk. A row naming this entity in
        /// both columns is loaded into both collections, each with its own cache.
        /// </summary>
        private ErpObrasCollection _ErpObrasCollectionByResTecnicoFk;
        /// <summary>
        /// Getter: Returns the associated ErpObrasCollection collection through the ErpObras.res_tecnico_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpObrasCollection ErpObrasCollectionByResTecnicoFk
        {
        	get
        	{
                if (_ErpObrasCollectionByResTecnicoFk == null)
                {
                    _ErpObrasCollectionByResTecnicoFk = new ErpObrasCollection();
                    _ErpObrasCollectionByResTecnicoFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpObrasCollectionByResTecnicoFk", _ErpObrasCollectionByResTecnicoFk);

                    if (this.IdDependiente != null)
                    {
                         // Example: with IdDependiente 5, a work row whose ResTecnicoFk is 5 and
                         // whose ResComercialFk is 8 appears here but not in the ResComercialFk
                         // collection.
                         _ErpObrasCollectionByResTecnicoFk.Query.Where(_ErpObrasCollectionByResTecnicoFk.Query.ResTecnicoFk == this.IdDependiente);
                         _ErpObrasCollectionByResTecnicoFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpObrasCollectionByResTecnicoFk.fks.Add("res_tecnico_fk", this.IdDependiente);
                    }
                }
                return _ErpObrasCollectionByResTecnicoFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpObrasCollectionByResTecnicoFk != null)
                {
                    // Only this ErpObras cache is unregistered and cleared. The ResComercialFk
                    // collection keeps its contents.
                    this.RemovePostSave("ErpObrasCollectionByResTecnicoFk");
                    _ErpObrasCollectionByResTecnicoFk = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpObrasFase rows whose ObraFaseDependienteFk holds this entity's key.
        /// </summary>
        private ErpObrasFaseCollection _ErpObrasFaseCollectionByObraFaseDependienteFk;
        /// <summary>
        /// Getter: Returns the associated ErpObrasFaseCollection collection through the ErpObrasFase.obraFase_dependiente_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpObrasFaseCollection ErpObrasFaseCollectionByObraFaseDependienteFk
        {
        	get
        	{
                if (_ErpObrasFaseCollectionByObraFaseDependienteFk == null)
                {
                    _ErpObrasFaseCollectionByObraFaseDependienteFk = new ErpObrasFaseCollection();
                    _ErpObrasFaseCollectionByObraFaseDependienteFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpObrasFaseCollectionByObraFaseDependienteFk", _ErpObrasFaseCollectionByObraFaseDependienteFk);

                    if (this.IdDependiente != null)
                    {
                         // The child column is ObraFaseDependienteFk, and the fks entry uses
                         // obraFase_dependiente_fk with its mixed-case spelling.
                         _ErpObrasFaseCollectionByObraFaseDependienteFk.Query.Where(_ErpObrasFaseCollectionByObraFaseDependienteFk.Query.ObraFaseDependienteFk == this.IdDependiente);
                         _ErpObrasFaseCollectionByObraFaseDependienteFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpObrasFaseCollectionByObraFaseDependienteFk.fks.Add("obraFase_dependiente_fk", this.IdDependiente);
                    }
                }
                return _ErpObrasFaseCollectionByObraFaseDependienteFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpObrasFaseCollectionByObraFaseDependienteFk != null)
                {
                    this.RemovePostSave("ErpObrasFaseCollectionByObraFaseDependienteFk");
                    _ErpObrasFaseCollectionByObraFaseDependienteFk = null;
                }
        	}
        }
		
        /// <summary>
        /// First of four ErpPeticionAlmacenCollection caches. Each is filtered on a different
        /// column of the same child table. This one uses PeticionDependienteFk.
        /// </summary>
        private ErpPeticionAlmacenCollection _ErpPeticionAlmacenCollectionByPeticionDependienteFk;
        /// <summary>
        /// Getter: Returns the associated ErpPeticionAlmacenCollection collection through the ErpPeticionAlmacen.peticion_dependiente_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPeticionAlmacenCollection ErpPeticionAlmacenCollectionByPeticionDependienteFk
        {
        	get
        	{
                if (_ErpPeticionAlmacenCollectionByPeticionDependienteFk == null)
                {
                    _ErpPeticionAlmacenCollectionByPeticionDependienteFk = new ErpPeticionAlmacenCollection();
                    _ErpPeticionAlmacenCollectionByPeticionDependienteFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpPeticionAlmacenCollectionByPeticionDependienteFk", _ErpPeticionAlmacenCollectionByPeticionDependienteFk);

                    if (this.IdDependiente != null)
                    {
                         // Example: IdDependiente 3 loads the requests whose PeticionDependienteFk
                         // is 3, whatever their other three columns hold.
                         _ErpPeticionAlmacenCollectionByPeticionDependienteFk.Query.Where(_ErpPeticionAlmacenCollectionByPeticionDependienteFk.Query.PeticionDependienteFk == this.IdDependiente);
                         _ErpPeticionAlmacenCollectionByPeticionDependienteFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpPeticionAlmacenCollectionByPeticionDependienteFk.fks.Add("peticion_dependiente_fk", this.IdDependiente);
                    }
                }
                return _ErpPeticionAlmacenCollectionByPeticionDependienteFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpPeticionAlmacenCollectionByPeticionDependienteFk != null)
                {
                    this.RemovePostSave("ErpPeticionAlmacenCollectionByPeticionDependienteFk");
                    _ErpPeticionAlmacenCollectionByPeticionDependienteFk = null;
                }
        	}
        }
		
        /// <summary>
        /// ErpPeticionAlmacen cache filtered on PeticionDependienteValidaFk. A request that names
        /// this entity in several of the four columns appears in each matching collection.
        /// </summary>
        private ErpPeticionAlmacenCollection _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk;
        /// <summary>
        /// Getter: Returns the associated ErpPeticionAlmacenCollection collection through the ErpPeticionAlmacen.peticion_dependiente_valida_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPeticionAlmacenCollection ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk
        {
        	get
        	{
                if (_ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk == null)
                {
                    _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk = new ErpPeticionAlmacenCollection();
                    _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk", _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk);

                    if (this.IdDependiente != null)
                    {
                         // Only the PeticionDependienteValidaFk column is tested. The other three
                         // request columns are ignored for this collection.
                         _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk.Query.Where(_ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk.Query.PeticionDependienteValidaFk == this.IdDependiente);
                         _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk.fks.Add("peticion_dependiente_valida_fk", this.IdDependiente);
                    }
                }
                return _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk != null)
                {
                    this.RemovePostSave("ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk");
                    _ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk = null;
                }
        	}
        }
		
        /// <summary>
        /// ErpPeticionAlmacen cache filtered on PeticionDependienteGeneraFk, with its own post-save
        /// name and lifecycle.
        /// </summary>
        private ErpPeticionAlmacenCollection _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk;
        /// <summary>
        /// Getter: Returns the associated ErpPeticionAlmacenCollection collection through the ErpPeticionAlmacen.peticion_dependiente_genera_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPeticionAlmacenCollection ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk
        {
        	get
        	{
                if (_ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk == null)
                {
                    _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk = new ErpPeticionAlmacenCollection();
                    _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk", _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk);

                    if (this.IdDependiente != null)
                    {
                         // Example: with IdDependiente 6, a request whose
                         // PeticionDependienteGeneraFk is 6 is loaded here even if its
                         // PeticionDependienteFk is some other value.
                         _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk.Query.Where(_ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk.Query.PeticionDependienteGeneraFk == this.IdDependiente);
                         _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk.fks.Add("peticion_dependiente_genera_fk", this.IdDependiente);
                    }
                }
                return _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk != null)
                {
                    this.RemovePostSave("ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk");
                    _ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk = null;
                }
        	}
        }
		
        /// <summary>
        /// ErpPeticionAlmacen cache filtered on PeticionDependienteConfirmaFk, the last of the four
        /// request relations.
        /// </summary>
        private ErpPeticionAlmacenCollection _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk;
        /// <summary>
        /// Getter: Returns the associated ErpPeticionAlmacenCollection collection through the ErpPeticionAlmacen.peticion_dependiente_confirma_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPeticionAlmacenCollection ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk
        {
        	get
        	{
                if (_ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk == null)
                {
                    _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk = new ErpPeticionAlmacenCollection();
                    _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk", _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk);

                    if (this.IdDependiente != null)
                    {
                         // Example: IdDependiente 2 loads the requests whose
                         // PeticionDependienteConfirmaFk is 2.
                         _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk.Query.Where(_ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk.Query.PeticionDependienteConfirmaFk == this.IdDependiente);
                         _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk.fks.Add("peticion_dependiente_confirma_fk", this.IdDependiente);
                    }
                }
                return _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk != null)
                {
                    this.RemovePostSave("ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk");
                    _ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpPrevisionServicios rows linked through DependienteFk.
        /// </summary>
        private ErpPrevisionServiciosCollection _ErpPrevisionServiciosCollectionByDependienteFk;
        /// <summary>
        /// Getter: Returns the associated ErpPrevisionServiciosCollection collection through the ErpPrevisionServicios.dependiente_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPrevisionServiciosCollection ErpPrevisionServiciosCollectionByDependienteFk
        {
        	get
        	{
                if (_ErpPrevisionServiciosCollectionByDependienteFk == null)
                {
                    _ErpPrevisionServiciosCollectionByDependienteFk = new ErpPrevisionServiciosCollection();
                    _ErpPrevisionServiciosCollectionByDependienteFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpPrevisionServiciosCollectionByDependienteFk", _ErpPrevisionServiciosCollectionByDependienteFk);

                    if (this.IdDependiente != null)
                    {
                         // Example: IdDependiente 11 loads the ErpPrevisionServicios rows whose
                         // DependienteFk is 11.
                         _ErpPrevisionServiciosCollectionByDependienteFk.Query.Where(_ErpPrevisionServiciosCollectionByDependienteFk.Query.DependienteFk == this.IdDependiente);
                         _ErpPrevisionServiciosCollectionByDependienteFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpPrevisionServiciosCollectionByDependienteFk.fks.Add("dependiente_fk", this.IdDependiente);
                    }
                }
                return _ErpPrevisionServiciosCollectionByDependienteFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpPrevisionServiciosCollectionByDependienteFk != null)
                {
                    this.RemovePostSave("ErpPrevisionServiciosCollectionByDependienteFk");
                    _ErpPrevisionServiciosCollectionByDependienteFk = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpServicios rows whose DependienteFk equals this entity's key.
        /// </summary>
        private ErpServiciosCollection _ErpServiciosCollectionByDependienteFk;
        /// <summary>
        /// Getter: Returns the associated ErpServiciosCollection collection through the ErpServicios.dependiente_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpServiciosCollection ErpServiciosCollectionByDependienteFk
        {
        	get
        	{
                if (_ErpServiciosCollectionByDependienteFk == null)
                {
                    _ErpServiciosCollectionByDependienteFk = new ErpServiciosCollection();
                    _ErpServiciosCollectionByDependienteFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpServiciosCollectionByDependienteFk", _ErpServiciosCollectionByDependienteFk);

                    // The key check runs once, when the cache is first filled. A null key leaves
                    // an empty, unfiltered collection cached until the setter resets it.
                    if (this.IdDependiente != null)
                    {
                         _ErpServiciosCollectionByDependienteFk.Query.Where(_ErpServiciosCollectionByDependienteFk.Query.DependienteFk == this.IdDependiente);
                         _ErpServiciosCollectionByDependienteFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpServiciosCollectionByDependienteFk.fks.Add("dependiente_fk", this.IdDependiente);
                    }
                }
                return _ErpServiciosCollectionByDependienteFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpServiciosCollectionByDependienteFk != null)
                {
                    this.RemovePostSave("ErpServiciosCollectionByDependienteFk");
                    _ErpServiciosCollectionByDependienteFk = null;
                }
        	}
        }
		
        /// <summary>
        /// Cache for ErpVencimientosServicios rows whose DependienteFk equals this entity's key.
        /// </summary>
        private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByDependienteFk;
        /// <summary>
        /// Getter: Returns the associated ErpVencimientosServiciosCollection collection through the ErpVencimientosServicios.dependiente_fkForeignKey
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByDependienteFk
        {
        	get
        	{
                if (_ErpVencimientosServiciosCollectionByDependienteFk == null)
                {
                    _ErpVencimientosServiciosCollectionByDependienteFk = new ErpVencimientosServiciosCollection();
                    _ErpVencimientosServiciosCollectionByDependienteFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpVencimientosServiciosCollectionByDependienteFk", _ErpVencimientosServiciosCollectionByDependienteFk);

                    if (this.IdDependiente != null)
                    {
                         // Example: IdDependiente 14 loads every ErpVencimientosServicios row
                         // whose DependienteFk is 14.
                         _ErpVencimientosServiciosCollectionByDependienteFk.Query.Where(_ErpVencimientosServiciosCollectionByDependienteFk.Query.DependienteFk == this.IdDependiente);
                         _ErpVencimientosServiciosCollectionByDependienteFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpVencimientosServiciosCollectionByDependienteFk.fks.Add("dependiente_fk", this.IdDependiente);
                    }
                }
                return _ErpVencimientosServiciosCollectionByDependienteFk;
        	}
        
        	set
        	{
                if (value != null) throw new Exception("'value' Must be null");
        	
                if (_ErpVencimientosServiciosCollectionByDependienteFk != null)
                {
                    this.RemovePostSave("ErpVencimientosServiciosCollectionByDependienteFk");
                    // After the reset, the next read repeats the whole creation path: connection
                    // name, registration and, if a key exists, the query.
                    _ErpVencimientosServiciosCollectionByDependienteFk = null;
                }
        	}
        }
		
        /// <summary>
        /// Getter: Returns the associated ErpDepartamentos through the FK_erp_dependientes_erp_departamentos_UN_compra
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDepartamentos UpToErpDepartamentosByUnidadNegocioCompra
        {
        	// The department is loaded only when nothing is cached and UnidadNegocioCompra has a
        	// value. With UnidadNegocioCompra null, the getter returns null. Once an object is
        	// cached it keeps being returned, even if UnidadNegocioCompra is changed directly
        	// later.
        	get
        	{
                if (this._UpToErpDepartamentosByUnidadNegocioCompra == null && UnidadNegocioCompra != null)
                {
                    this._UpToErpDepartamentosByUnidadNegocioCompra = new ErpDepartamentos();
                    this._UpToErpDepartamentosByUnidadNegocioCompra.es.Connection.Name = this.es.Connection.Name;
                    // The department is registered as a pre-save item before it is loaded, under
                    // the same name the setter removes and adds again.
                    this.SetPreSave("UpToErpDepartamentosByUnidadNegocioCompra", this._UpToErpDepartamentosByUnidadNegocioCompra);
                    // If no department has an IdDepart equal to UnidadNegocioCompra, the new
                    // object is still cached and returned. A non-null result therefore does not
                    // prove that a matching row exists.
                    this._UpToErpDepartamentosByUnidadNegocioCompra.Query.Where(this._UpToErpDepartamentosByUnidadNegocioCompra.Query.IdDepart == this.UnidadNegocioCompra);
                    this._UpToErpDepartamentosByUnidadNegocioCompra.Query.Load();
                }

                return this._UpToErpDepartamentosByUnidadNegocioCompra;
            }
            
            set
            {
                // Any earlier registration is dropped first, so assigning several departments in a
                // row leaves only the last one registered.
                this.RemovePreSave("UpToErpDepartamentosByUnidadNegocioCompra");

                
                // Null unlinks the department by clearing both the column and the cache. The next
                // read then returns null until UnidadNegocioCompra is given a value again.
                if (value == null)
                {
                	this.UnidadNegocioCompra = null;
                	this._UpToErpDepartamentosByUnidadNegocioCompra = null;
                }
                else
                {
                	// The key is copied at assignment time. If the department gets its IdDepart
                	// only later, ApplyPreSaveKeys copies it again. For example, assigning a
                	// department with IdDepart 3 sets UnidadNegocioCompra to 3 straight away.
                	this.UnidadNegocioCompra = value.IdDepart;
                	this._UpToErpDepartamentosByUnidadNegocioCompra = value;
                	this.SetPreSave("UpToErpDepartamentosByUnidadNegocioCompra", this._UpToErpDepartamentosByUnidadNegocioCompra);
                }
                
            }
        }
		
        /// <summary>
        /// Getter: Returns the associated ErpDepartamentos through the FK_erp_dependientes_erp_departamentos_UN_venta
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDepartamentos UpToErpDepartamentosByUnidadNegocioVenta
        {
        	// This is the sales-side counterpart of the purchase department property, driven by
        	// UnidadNegocioVenta. The two properties can point at the same department or at
        	// different ones.
        	get
        	{
                // The getter runs no query when UnidadNegocioVenta is null, and it runs none once
                // an object is cached. In that second case, later direct changes to
                // UnidadNegocioVenta are overwritten by ApplyPreSaveKeys.
                if (this._UpToErpDepartamentosByUnidadNegocioVenta == null && UnidadNegocioVenta != null)
                {
                    this._UpToErpDepartamentosByUnidadNegocioVenta = new ErpDepartamentos();
                    this._UpToErpDepartamentosByUnidadNegocioVenta.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpDepartamentosByUnidadNegocioVenta", this._UpToErpDepartamentosByUnidadNegocioVenta);
                    // The lookup compares IdDepart with UnidadNegocioVenta. For example,
                    // UnidadNegocioVenta 8 loads the department whose IdDepart is 8.
                    this._UpToErpDepartamentosByUnidadNegocioVenta.Query.Where(this._UpToErpDepartamentosByUnidadNegocioVenta.Query.IdDepart == this.UnidadNegocioVenta);
                    this._UpToErpDepartamentosByUnidadNegocioVenta.Query.Load();
                }

                return this._UpToErpDepartamentosByUnidadNegocioVenta;
            }
            
            set
            {
                this.RemovePreSave("UpToErpDepartamentosByUnidadNegocioVenta");

                
                // Clearing the sales department leaves the purchase department untouched, because
                // each property owns its own column, cache and pre-save name.
                if (value == null)
                {
                	this.UnidadNegocioVenta = null;
                	this._UpToErpDepartamentosByUnidadNegocioVenta = null;
                }
                else
                {
                	// The key is taken from the assigned object and re-registered, so the
                	// department stays linked at save time even if its IdDepart changes before
                	// then.
                	this.UnidadNegocioVenta = value.IdDepart;
                	this._UpToErpDepartamentosByUnidadNegocioVenta = value;
                	this.SetPreSave("UpToErpDepartamentosByUnidadNegocioVenta", this._UpToErpDepartamentosByUnidadNegocioVenta);
                }
                
            }
        }
		
		#region Query Logic
		/// <summary>
		/// Builds one descriptor per child collection, pairing the property name with its
		/// collection type and a new element instance. The two department properties are not
		/// listed. The names are strings, so renaming a collection property also requires changing
		/// its entry here.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "ErpDependienteAlmacenCollectionByDepAlmResFk", typeof(ErpDependienteAlmacenCollection), new ErpDependienteAlmacen()));
			props.Add(new esPropertyDescriptor(this, "ErpDependientesComisionesCollectionByIdDep", typeof(ErpDependientesComisionesCollection), new ErpDependientesComisiones()));
			props.Add(new esPropertyDescriptor(this, "ErpDependientesDepartamentosCollectionByDepDepartResFk", typeof(ErpDependientesDepartamentosCollection), new ErpDependientesDepartamentos()));
			props.Add(new esPropertyDescriptor(this, "ErpDependientesFamiliasCollectionByIdDependiente", typeof(ErpDependientesFamiliasCollection), new ErpDependientesFamilias()));
			props.Add(new esPropertyDescriptor(this, "ErpDependientesLiquidacionesCollectionByIdDependiente", typeof(ErpDependientesLiquidacionesCollection), new ErpDependientesLiquidaciones()));
			props.Add(new esPropertyDescriptor(this, "ErpFacturasProveedorCollectionByIdDependiente", typeof(ErpFacturasProveedorCollection), new ErpFacturasProveedor()));
			props.Add(new esPropertyDescriptor(this, "ErpInventarioCollectionByInventarioResponsable", typeof(ErpInventarioCollection), new ErpInventario()));
			props.Add(new esPropertyDescriptor(this, "ErpObrMaestroEmpleadosCollectionByDependienteFk", typeof(ErpObrMaestroEmpleadosCollection), new ErpObrMaestroEmpleados()));
			// ErpObras appears twice, under the two property names that filter on ResComercialFk
			// and ResTecnicoFk.
			props.Add(new esPropertyDescriptor(this, "ErpObrasCollectionByResComercialFk", typeof(ErpObrasCollection), new ErpObras()));
			props.Add(new esPropertyDescriptor(this, "ErpObrasCollectionByResTecnicoFk", typeof(ErpObrasCollection), new ErpObras()));
			props.Add(new esPropertyDescriptor(this, "ErpObrasFaseCollectionByObraFaseDependienteFk", typeof(ErpObrasFaseCollection), new ErpObrasFase()));
			// These four entries share the ErpPeticionAlmacen type and differ only in property
			// name, matching the four request columns.
			props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenCollectionByPeticionDependienteFk", typeof(ErpPeticionAlmacenCollection), new ErpPeticionAlmacen()));
			props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk", typeof(ErpPeticionAlmacenCollection), new ErpPeticionAlmacen()));
			props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk", typeof(ErpPeticionAlmacenCollection), new ErpPeticionAlmacen()));
			props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk", typeof(ErpPeticionAlmacenCollection), new ErpPeticionAlmacen()));
			props.Add(new esPropertyDescriptor(this, "ErpPrevisionServiciosCollectionByDependienteFk", typeof(ErpPrevisionServiciosCollection), new ErpPrevisionServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByDependienteFk", typeof(ErpServiciosCollection), new ErpServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByDependienteFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
			return props;
		}
		
		/// <summary>
		/// Refreshes both department foreign keys from the cached objects, so a department that
		/// received its IdDepart after assignment still links correctly. Nothing is copied for a
		/// deleted entity, and a department that was never read or assigned leaves its column
		/// untouched.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByUnidadNegocioCompra != null)
			{
				this.UnidadNegocioCompra = this._UpToErpDepartamentosByUnidadNegocioCompra.IdDepart;
			}
			// The sales check is independent of the purchase one, so having only one of the two
			// departments cached updates only that column.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByUnidadNegocioVenta != null)
			{
				this.UnidadNegocioVenta = this._UpToErpDepartamentosByUnidadNegocioVenta.IdDepart;
			}
		}
		
		/// <summary>
		/// Stamps this entity's IdDependiente onto every child marked as added in each cached
		/// collection. Only the backing fields are checked, so collections that were never read
		/// stay null and cause no loading here.
		/// </summary>
		protected override void ApplyPostSaveKeys() {
			if(this._ErpDependienteAlmacenCollectionByDepAlmResFk != null)
			{
				foreach(ErpDependienteAlmacen obj in this._ErpDependienteAlmacenCollectionByDepAlmResFk)
				{
					// Only added rows are touched. Rows loaded by the getter already hold the key
					// they were filtered on and keep their current value. For example, a new
					// entity saved as IdDependiente 15 sets DepAlmResFk to 15 on each new
					// ErpDependienteAlmacen in the cache.
					if(obj.es.IsAdded)
					{
						obj.DepAlmResFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpDependientesComisionesCollectionByIdDep != null)
			{
				foreach(ErpDependientesComisiones obj in this._ErpDependientesComisionesCollectionByIdDep)
				{
					if(obj.es.IsAdded)
					{
						obj.IdDep = this.IdDependiente;
					}
				}
			}
			if(this._ErpDependientesDepartamentosCollectionByDepDepartResFk != null)
			{
				foreach(ErpDependientesDepartamentos obj in this._ErpDependientesDepartamentosCollectionByDepDepartResFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DepDepartResFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpDependientesFamiliasCollectionByIdDependiente != null)
			{
				foreach(ErpDependientesFamilias obj in this._ErpDependientesFamiliasCollectionByIdDependiente)
				{
					if(obj.es.IsAdded)
					{
						obj.IdDependiente = this.IdDependiente;
					}
				}
			}
			if(this._ErpDependientesLiquidacionesCollectionByIdDependiente != null)
			{
				foreach(ErpDependientesLiquidaciones obj in this._ErpDependientesLiquidacionesCollectionByIdDependiente)
				{
					if(obj.es.IsAdded)
					{
						obj.IdDependiente = this.IdDependiente;
					}
				}
			}
			if(this._ErpFacturasProveedorCollectionByIdDependiente != null)
			{
				foreach(ErpFacturasProveedor obj in this._ErpFacturasProveedorCollectionByIdDependiente)
				{
					if(obj.es.IsAdded)
					{
						obj.IdDependiente = this.IdDependiente;
					}
				}
			}
			if(this._ErpInventarioCollectionByInventarioResponsable != null)
			{
				foreach(ErpInventario obj in this._ErpInventarioCollectionByInventarioResponsable)
				{
					if(obj.es.IsAdded)
					{
						obj.InventarioResponsable = this.IdDependiente;
					}
				}
			}
			if(this._ErpObrMaestroEmpleadosCollectionByDependienteFk != null)
			{
				foreach(ErpObrMaestroEmpleados obj in this._ErpObrMaestroEmpleadosCollectionByDependienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DependienteFk = this.IdDependiente;
					}
				}
			}
			// The two ErpObras caches are handled separately. A new ErpObras object added to both
			// would get both ResComercialFk and ResTecnicoFk set to this key.
			if(this._ErpObrasCollectionByResComercialFk != null)
			{
				foreach(ErpObras obj in this._ErpObrasCollectionByResComercialFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ResComercialFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpObrasCollectionByResTecnicoFk != null)
			{
				foreach(ErpObras obj in this._ErpObrasCollectionByResTecnicoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ResTecnicoFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpObrasFaseCollectionByObraFaseDependienteFk != null)
			{
				foreach(ErpObrasFase obj in this._ErpObrasFaseCollectionByObraFaseDependienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ObraFaseDependienteFk = this.IdDependiente;
					}
				}
			}
			// Each of the four request caches writes only its own column, so a new request added
			// to just one collection gets just that one column set.
			if(this._ErpPeticionAlmacenCollectionByPeticionDependienteFk != null)
			{
				foreach(ErpPeticionAlmacen obj in this._ErpPeticionAlmacenCollectionByPeticionDependienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionDependienteFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk != null)
			{
				foreach(ErpPeticionAlmacen obj in this._ErpPeticionAlmacenCollectionByPeticionDependienteValidaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionDependienteValidaFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk != null)
			{
				foreach(ErpPeticionAlmacen obj in this._ErpPeticionAlmacenCollectionByPeticionDependienteGeneraFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionDependienteGeneraFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk != null)
			{
				foreach(ErpPeticionAlmacen obj in this._ErpPeticionAlmacenCollectionByPeticionDependienteConfirmaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionDependienteConfirmaFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpPrevisionServiciosCollectionByDependienteFk != null)
			{
				foreach(ErpPrevisionServicios obj in this._ErpPrevisionServiciosCollectionByDependienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DependienteFk = this.IdDependiente;
					}
				}
			}
			if(this._ErpServiciosCollectionByDependienteFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByDependienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DependienteFk = this.IdDependiente;
					}
				}
			}
			// This is the last cached collection handled. Any collection added to this class needs
			// a matching block here, or its new children never receive the key.
			if(this._ErpVencimientosServiciosCollectionByDependienteFk != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByDependienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DependienteFk = this.IdDependiente;
					}
				}
			}
		}
		
		/// <summary>
		/// This override does nothing, so no keys are copied at this step for this entity.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving Hierarchical ErpDependientes's
		/// </summary>
		public ErpDependientes()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving Hierarchical ErpDependientes's
		/// </summary>
		public ErpDependientes(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Serialization

		protected override IMetadata Meta
		{
			// Returns ErpDependientesMetadata.Meta() on every call and stores nothing on the
			// instance.
			get { return ErpDependientesMetadata.Meta(); }
		}

		/// <summary>
		/// Returns the dynamic query object used if available
		/// </summary>
		protected override esErpDependientesQuery GetDynamicQuery()
		{
			// Shares the query field with the Query property, so both return the same object.
			// InitQuery runs once for each newly created query.
			if (this.query == null)
			{
				this.query = new ErpDependientesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		/// <summary>
		/// Browsable(false) keeps Query out of property grids, so designers do not show or edit the
		/// query object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpDependientesQuery Query
		{
			get 
			{
				// Where clauses added through this property stay on the shared object until
				// QueryReset or Load replaces it, so they carry over into later loads.
				if (this.query == null)
				{
					this.query = new ErpDependientesQuery();
					this.InitQuery(query);
				}

				return this.query; 
			}
		}
		
		/// <summary>
		/// Resets the dynamic query object used.
		/// </summary>
		public void QueryReset()
		{
			// Drops the query so that the next access to Query or GetDynamicQuery builds and
			// initializes a new one without the old where clauses.
			this.query = null;
		}
		#region Load
		
		public bool Load(ErpDependientesQuery query)
		{
			// Replaces any existing query with the caller's and initializes it for this entity. It
			// then loads through Query, which returns that same object because the field is no
			// longer null. The bool is whatever that query's Load reports.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Backing field shared by Query, GetDynamicQuery, QueryReset and Load. Null means the next
		/// access builds a new query.
		/// </summary>
		private ErpDependientesQuery query;
		#endregion
	}
}
