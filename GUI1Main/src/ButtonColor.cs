/*
 * Lists six button colour states: grey, green and red, each active or inactive.
 */
namespace GUI1Main
{
    public enum ButtonColor
    {
        AktivGrau = 0,
        AktivGruen,
        AktivRot,
        InAktivGrau,
        InAktivGruen,
        InAktivRot
    }
}
