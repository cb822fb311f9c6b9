/*
 * Declares an empty class with no fields or members.
 */
namespace cytaro.talravio.bdsem.bean
{
    class SemBaiDuPlanDeviceBean
    {
    }
}
