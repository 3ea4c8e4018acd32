/*
 * Two dimension names; Width is 0 and Height is 1.
 */
namespace DraveZa.Pro.FileLogistics
{
    public enum MetaInfo { Width, Height };
}
