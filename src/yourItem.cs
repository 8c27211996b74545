/*
 * Pairs an id string with a name string in public fields.
 */
namespace dranoVia
{
   public class yourItem
    {
      public string id;
   public string name;
   public yourItem(string id,string name)
    {
        // The parameters shadow the fields, so "this." is required here.
        this.id=id;this.name=name;
    }
    }
}
