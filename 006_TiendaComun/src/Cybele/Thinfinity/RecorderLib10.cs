namespace Cybele.Thinfinity
{   
}
