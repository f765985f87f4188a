namespace TiendaComun
{
}
