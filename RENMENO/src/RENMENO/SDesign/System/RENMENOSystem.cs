namespace RENMENO.SDesign.System
{
}
