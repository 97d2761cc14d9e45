/*
 * Holds two public strings, a recipient and a link, with no behavior.
 */
namespace DaldeVan.Models
{
    public class myMailMessage
    {
        public string To;
        public string Link;
    }
}
