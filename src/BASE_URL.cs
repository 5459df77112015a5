/*
 * Stores an uncapped URL with a description capped at 50 characters.
 */
namespace miriDex.EDM
{
public class BASE_URL
{

    public int ID { get; set; }

    public string URL { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]

    public string URLDES { get; set; }

}

}
