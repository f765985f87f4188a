/*
 * Declares the typed column handles for querying ErpVistaBono data. Each property builds a new
 * esQueryItem tied to this query, carrying a column name string and its esSystemType, for use in
 * EntitySpaces select, where and order-by expressions. Metadata comes from
 * ErpVistaBonoMetadata.Meta(), the same call the collection's Meta makes. The class is abstract;
 * ErpVistaBonoQuery, which ErpVistaBonoCollection creates and loads, derives from it. The columns
 * start with the bono fields, then a block prefixed parte_, then a further group without that
 * prefix.
 */
namespace BusinessObjects
{
	using System;
    using EntitySpaces.Core;
    using EntitySpaces.Interfaces;


	/// <summary>
	/// Marked Serializable like ErpVistaBonoCollection; any field added to a subclass must itself
	/// be serializable for that to keep working.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaBonoQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the same metadata object the collection's Meta returns, so a query and the
		/// collection it loads describe one set of columns.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaBonoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Every getter allocates a new esQueryItem, so two reads of IdBono give distinct objects
		/// and must not be compared by reference. The string is the exact column name and is passed
		/// unchanged, so a typo in it is not caught by the compiler.
		/// </summary>
		public esQueryItem IdBono
		{
			get { return new esQueryItem(this, "id_bono", esSystemType.Int32); }
		}
		
		/// <summary>
		/// Foreign-key style columns such as parte_fk and contrato_fk are typed Int32, so filters
		/// on them take integer values, for example q.ParteFk == 42.
		/// </summary>
		public esQueryItem ParteFk
		{
			get { return new esQueryItem(this, "parte_fk", esSystemType.Int32); }
		}
		
		public esQueryItem ContratoFk
		{
			get { return new esQueryItem(this, "contrato_fk", esSystemType.Int32); }
		}
		
		/// <summary>
		/// Double-typed columns compare as floating point: a filter q.BonoDuracion &gt; 2.5 keeps a
		/// row holding 3.0 and drops one holding 2.5.
		/// </summary>
		public esQueryItem BonoDuracion
		{
			get { return new esQueryItem(this, "bono_duracion", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Boolean columns take true or false in expressions, for example q.Caducado == false to
		/// select rows where that flag is false.
		/// </summary>
		public esQueryItem Caducado
		{
			get { return new esQueryItem(this, "caducado", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The DateTime column fecha is a separate column from parte_fechaalta and the other parte_
		/// dates below.
		/// </summary>
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "fecha", esSystemType.DateTime); }
		}
		
		/// <summary>
		/// From here the properties follow the parte_ prefixed columns. Their strings keep the
		/// database underscores and casing, so the property name alone does not give the column
		/// string.
		/// </summary>
		public esQueryItem ParteId
		{
			get { return new esQueryItem(this, "parte_id", esSystemType.Int32); }
		}
		
		public esQueryItem ParteFechaalta
		{
			get { return new esQueryItem(this, "parte_fechaalta", esSystemType.DateTime); }
		}
		
		public esQueryItem ParteFechavisita
		{
			get { return new esQueryItem(this, "parte_fechavisita", esSystemType.DateTime); }
		}
		
		public esQueryItem ParteFechaprevista
		{
			get { return new esQueryItem(this, "parte_fechaprevista", esSystemType.DateTime); }
		}
		
		public esQueryItem ParteProblema
		{
			get { return new esQueryItem(this, "parte_problema", esSystemType.String); }
		}
		
		public esQueryItem ParteSolucion
		{
			get { return new esQueryItem(this, "parte_solucion", esSystemType.String); }
		}
		
		public esQueryItem ParteTiempo
		{
			get { return new esQueryItem(this, "parte_tiempo", esSystemType.Double); }
		} 
		
		public esQueryItem ParteDesplazamiento
		{
			get { return new esQueryItem(this, "parte_desplazamiento", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteMantenimiento
		{
			get { return new esQueryItem(this, "parte_mantenimiento", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteClienteCodigo
		{
			get { return new esQueryItem(this, "parte_cliente_codigo", esSystemType.Int32); }
		}
		
		public esQueryItem ParteEstadoId
		{
			get { return new esQueryItem(this, "parte_estado_id", esSystemType.Int32); }
		}
		
		public esQueryItem ParteAlbaran
		{
			get { return new esQueryItem(this, "parte_albaran", esSystemType.String); }
		}
		
		/// <summary>
		/// Column strings mix cases, as parte_usuarioCrea_id does. The string goes to the query
		/// exactly as written, so keep it character for character when editing.
		/// </summary>
		public esQueryItem ParteUsuarioCreaId
		{
			get { return new esQueryItem(this, "parte_usuarioCrea_id", esSystemType.Int32); }
		}
		
		public esQueryItem ParteUsuarioRealizaId
		{
			get { return new esQueryItem(this, "parte_usuarioRealiza_id", esSystemType.Int32); }
		}
		
		public esQueryItem ParteApartado
		{
			get { return new esQueryItem(this, "parte_apartado", esSystemType.Int32); }
		}
		
		public esQueryItem PartePersonaAvisa
		{
			get { return new esQueryItem(this, "parte_persona_avisa", esSystemType.String); }
		}
		
		public esQueryItem ParteAtendido
		{
			get { return new esQueryItem(this, "parte_atendido", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteLugar
		{
			get { return new esQueryItem(this, "parte_lugar", esSystemType.String); }
		}
		
		public esQueryItem ParteGarantia
		{
			get { return new esQueryItem(this, "parte_garantia", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteFechaFin
		{
			get { return new esQueryItem(this, "parte_fecha_fin", esSystemType.DateTime); }
		}
		
		public esQueryItem ParteFechaPrevistaFin
		{
			get { return new esQueryItem(this, "parte_fecha_prevista_fin", esSystemType.DateTime); }
		}
		
		public esQueryItem ParteObraId
		{
			get { return new esQueryItem(this, "parte_obra_id", esSystemType.Int32); }
		}
		
		public esQueryItem ParteConcepto
		{
			get { return new esQueryItem(this, "parte_concepto", esSystemType.String); }
		}
		
		public esQueryItem ParteNumserie
		{
			get { return new esQueryItem(this, "parte_numserie", esSystemType.String); }
		}
		
		public esQueryItem PartePresupFk
		{
			get { return new esQueryItem(this, "parte_presup_fk", esSystemType.Int32); }
		}
		
		public esQueryItem ParteTipoFk
		{
			get { return new esQueryItem(this, "parte_tipo_fk", esSystemType.Int32); }
		}
		
		/// <summary>
		/// Expr1 is used as it stands: an Int32 column with that literal name.
		/// </summary>
		public esQueryItem Expr1
		{
			get { return new esQueryItem(this, "Expr1", esSystemType.Int32); }
		}
		
		public esQueryItem PartePrioridadFk
		{
			get { return new esQueryItem(this, "parte_prioridad_fk", esSystemType.Int32); }
		}
		
		public esQueryItem ParteNotaInterna
		{
			get { return new esQueryItem(this, "parte_nota_interna", esSystemType.String); }
		}
		
		public esQueryItem ParteNecesitaPresupuesto
		{
			get { return new esQueryItem(this, "parte_necesita_presupuesto", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Some names run words together (parte_departamentofk) while others separate them
		/// (parte_delega_fk). Copy the string from here instead of deriving it from the property
		/// name.
		/// </summary>
		public esQueryItem ParteDepartamentofk
		{
			get { return new esQueryItem(this, "parte_departamentofk", esSystemType.Int32); }
		}
		
		public esQueryItem ParteClasificacionfk
		{
			get { return new esQueryItem(this, "parte_clasificacionfk", esSystemType.Int32); }
		}
		
		public esQueryItem ParteDireccion
		{
			get { return new esQueryItem(this, "parte_direccion", esSystemType.String); }
		}
		
		/// <summary>
		/// parte_codprov is typed String while parte_pais is Int32, so values used in filters on
		/// each must match those types.
		/// </summary>
		public esQueryItem ParteCodprov
		{
			get { return new esQueryItem(this, "parte_codprov", esSystemType.String); }
		}
		
		public esQueryItem PartePais
		{
			get { return new esQueryItem(this, "parte_pais", esSystemType.Int32); }
		}
		
		public esQueryItem ParteOtralocalidad
		{
			get { return new esQueryItem(this, "parte_otralocalidad", esSystemType.String); }
		}
		
		public esQueryItem ParteCodlocalidad
		{
			get { return new esQueryItem(this, "parte_codlocalidad", esSystemType.String); }
		}
		
		public esQueryItem ParteCodpostal
		{
			get { return new esQueryItem(this, "parte_codpostal", esSystemType.String); }
		}
		
		public esQueryItem ParteDireccionAviso
		{
			get { return new esQueryItem(this, "parte_direccion_aviso", esSystemType.String); }
		}
		
		public esQueryItem ParteCargo1
		{
			get { return new esQueryItem(this, "parte_cargo1", esSystemType.String); }
		}
		
		public esQueryItem ParteCargo2
		{
			get { return new esQueryItem(this, "parte_cargo2", esSystemType.String); }
		}
		
		public esQueryItem ParteContacto1
		{
			get { return new esQueryItem(this, "parte_contacto1", esSystemType.String); }
		}
		
		public esQueryItem ParteContacto2
		{
			get { return new esQueryItem(this, "parte_contacto2", esSystemType.String); }
		}
		
		public esQueryItem ParteNumeroIncidencia
		{
			get { return new esQueryItem(this, "parte_numero_incidencia", esSystemType.String); }
		}
		
		public esQueryItem ParteViaAviso
		{
			get { return new esQueryItem(this, "parte_via_aviso", esSystemType.String); }
		}
		
		public esQueryItem ParteDelegaFk
		{
			get { return new esQueryItem(this, "parte_delega_fk", esSystemType.Int32); }
		}
		
		public esQueryItem ParteArea
		{
			get { return new esQueryItem(this, "parte_area", esSystemType.Int32); }
		}
		
		public esQueryItem ParteSubArea
		{
			get { return new esQueryItem(this, "parte_sub_area", esSystemType.Int32); }
		}
		
		/// <summary>
		/// Past the parte_ block, the columns without that prefix begin. id and id_bono are
		/// separate columns with separate properties.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}
		
		public esQueryItem ServicioFk
		{
			get { return new esQueryItem(this, "servicio_fk", esSystemType.Int32); }
		}
		
		public esQueryItem ClienteFk
		{
			get { return new esQueryItem(this, "cliente_fk", esSystemType.Int32); }
		}
		
		/// <summary>
		/// Cantidad, Precio, Descuento, PrecioFac, Capacidad and Bonoser are the Double columns of
		/// this group and compare as floating point.
		/// </summary>
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Double); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, "precio", esSystemType.Double); }
		} 
		
		public esQueryItem AvisarRenovacion
		{
			get { return new esQueryItem(this, "avisar_renovacion", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaContrato
		{
			get { return new esQueryItem(this, "fecha_contrato", esSystemType.DateTime); }
		}
		
		public esQueryItem FechaVencimiento
		{
			get { return new esQueryItem(this, "fecha_vencimiento", esSystemType.DateTime); }
		}
		
		public esQueryItem PeriodoFk
		{
			get { return new esQueryItem(this, "periodo_fk", esSystemType.Int32); }
		}
		
		public esQueryItem EstadoServiciosFk
		{
			get { return new esQueryItem(this, "estado_servicios_fk", esSystemType.Int32); }
		}
		
		public esQueryItem Descuento
		{
			get { return new esQueryItem(this, "descuento", esSystemType.Double); }
		} 
		
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, "observaciones", esSystemType.String); }
		}
		
		public esQueryItem FormaPagoFk
		{
			get { return new esQueryItem(this, "forma_pago_fk", esSystemType.Int32); }
		}
		
		public esQueryItem PrecioFac
		{
			get { return new esQueryItem(this, "precio_fac", esSystemType.Double); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "descripcion", esSystemType.String); }
		}
		
		public esQueryItem Contacto
		{
			get { return new esQueryItem(this, "contacto", esSystemType.String); }
		}
		
		/// <summary>
		/// serie_fk is typed String, unlike the Int32 _fk columns around it, so its values are
		/// compared as text, for example "A" and not a number.
		/// </summary>
		public esQueryItem SerieFk
		{
			get { return new esQueryItem(this, "serie_fk", esSystemType.String); }
		}
		
		public esQueryItem DependienteFk
		{
			get { return new esQueryItem(this, "dependiente_fk", esSystemType.Int32); }
		}
		
		public esQueryItem EmailFk
		{
			get { return new esQueryItem(this, "email_fk", esSystemType.Int32); }
		}
		
		public esQueryItem DistribuidorFk
		{
			get { return new esQueryItem(this, "distribuidor_fk", esSystemType.Int32); }
		}
		
		public esQueryItem FormaPagoFacFk
		{
			get { return new esQueryItem(this, "forma_pago_fac_fk", esSystemType.Int32); }
		}
		
		public esQueryItem FechaAlta
		{
			get { return new esQueryItem(this, "fecha_alta", esSystemType.DateTime); }
		}
		
		/// <summary>
		/// Hoja_instalacion_fk starts with a capital letter, unlike its neighbours; the string
		/// keeps that casing.
		/// </summary>
		public esQueryItem HojaInstalacionFk
		{
			get { return new esQueryItem(this, "Hoja_instalacion_fk", esSystemType.Int32); }
		}
		
		public esQueryItem ObraFk
		{
			get { return new esQueryItem(this, "obra_fk", esSystemType.Int32); }
		}
		
		public esQueryItem FaseFk
		{
			get { return new esQueryItem(this, "fase_fk", esSystemType.Int32); }
		}
		
		public esQueryItem PrecioArtRenova
		{
			get { return new esQueryItem(this, "precio_art_renova", esSystemType.Boolean); }
		} 
		
		public esQueryItem NumSerie
		{
			get { return new esQueryItem(this, "num_serie", esSystemType.String); }
		}
		
		public esQueryItem FabricanteFk
		{
			get { return new esQueryItem(this, "fabricante_fk", esSystemType.Int32); }
		}
		
		public esQueryItem Baja
		{
			get { return new esQueryItem(this, "baja", esSystemType.Boolean); }
		} 
		
		public esQueryItem Capacidad
		{
			get { return new esQueryItem(this, "capacidad", esSystemType.Double); }
		} 
		
		public esQueryItem FechaFabricacion
		{
			get { return new esQueryItem(this, "fecha_fabricacion", esSystemType.DateTime); }
		}
		
		/// <summary>
		/// Agente and Eficacia are column names with a leading capital, both typed Int32.
		/// </summary>
		public esQueryItem Agente
		{
			get { return new esQueryItem(this, "Agente", esSystemType.Int32); }
		}
		
		public esQueryItem Eficacia
		{
			get { return new esQueryItem(this, "Eficacia", esSystemType.Int32); }
		}
		
		public esQueryItem DelegaFk
		{
			get { return new esQueryItem(this, "delega_fk", esSystemType.Int32); }
		}
		
		public esQueryItem FechaAviso
		{
			get { return new esQueryItem(this, "fecha_aviso", esSystemType.DateTime); }
		}
		
		public esQueryItem PropietarioFk
		{
			get { return new esQueryItem(this, "propietario_fk", esSystemType.Int32); }
		}
		
		/// <summary>
		/// id_recordatorio, id_cargo and id_banco put the id prefix first, unlike the _fk columns;
		/// all three are Int32.
		/// </summary>
		public esQueryItem IdRecordatorio
		{
			get { return new esQueryItem(this, "id_recordatorio", esSystemType.Int32); }
		}
		
		public esQueryItem FechaUltimoRetimbrado
		{
			get { return new esQueryItem(this, "fecha_ultimo_retimbrado", esSystemType.DateTime); }
		}
		
		public esQueryItem FechaUltimaRevision
		{
			get { return new esQueryItem(this, "fecha_ultima_revision", esSystemType.DateTime); }
		}
		
		public esQueryItem IdCargo
		{
			get { return new esQueryItem(this, "id_cargo", esSystemType.Int32); }
		}
		
		public esQueryItem IdBanco
		{
			get { return new esQueryItem(this, "id_banco", esSystemType.Int32); }
		}
		
		/// <summary>
		/// descripser is a String column separate from descripcion above.
		/// </summary>
		public esQueryItem Descripser
		{
			get { return new esQueryItem(this, "descripser", esSystemType.String); }
		}
		
		/// <summary>
		/// bonoser is Double like bono_duracion, so the same floating-point comparisons apply. A
		/// column added after it needs its own exact name string and esSystemType.
		/// </summary>
		public esQueryItem Bonoser
		{
			get { return new esQueryItem(this, "bonoser", esSystemType.Double); }
		} 
		
	}
}
