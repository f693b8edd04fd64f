/*
 * Three classification levels with explicit values, None being zero.
 */
namespace Demands.DTO
{
    public enum SecurityClassification
    {
        None = 0,
        Internal = 1,
        Confidential = 2
    }
}
