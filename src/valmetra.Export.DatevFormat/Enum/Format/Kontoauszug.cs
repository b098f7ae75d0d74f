/*
 * Account statement choices; they carry no Name attribute, yet the write test shows
 * KeinKontoauszug written as 9.
 */
namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Kontoauszug
    {
        FuerAllePosten = 1,
        NurWennEinPostenMahnfaehigIst = 2,
        FuerAlleMahnfaelligenPosten = 3,
        KeinKontoauszug = 9
    }
}
