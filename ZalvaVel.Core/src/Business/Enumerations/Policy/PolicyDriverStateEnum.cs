/*
 * Driver states on a policy, from ACTIVO (0) to PENDIENTE_AGREGAR (4).
 */
namespace ZalvaVel.Core.Business.Enumerations.Policy
{
    public enum PolicyDriverStateEnum
    {
        ACTIVO,
        INACTIVO,
        PENDIENTE_ACTIVAR,
        PENDIENTE_DESACTIVAR,
        PENDIENTE_AGREGAR
    }
}
