/*
 * Holds one person's details as five settable strings.
 */
namespace AjaxDemo
{
    public class Person
    {
        public string Name { get; set; }
        /// <summary>
        /// Age is text, so no range is enforced.
        /// </summary>
        public string Age { get; set; }
        public string Gender { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
    }
}
