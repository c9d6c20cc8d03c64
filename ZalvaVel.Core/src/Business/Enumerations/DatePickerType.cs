/*
 * Date picker variants: the Default picker (0) or the ElectedDriver variant (1).
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum DatePickerType
    {
        Default,
        ElectedDriver
    }
}
