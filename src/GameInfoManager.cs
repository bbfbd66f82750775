/// <summary>
/// Plain settings the runner fills from arguments: sexo, pet, days and estoqueCabana.
/// </summary>
public class GameInfoManager
{
    public enum Sexo { BOY, GURL }
    public enum Pet { NONE, GATINEO }

    public Sexo sexoSelected;
    public Pet petSelected;
    public int days;
    public int estoqueCabana;
}
