/*
 * Reports whether the actual figure reaches the plan; an equal figure counts as reached.
 */
namespace DaltaDor.form
{
    public class Rabota_rab
    {
        public bool zp(int plan, int fact)
        {
            return fact >= plan;
        }
    }
}
