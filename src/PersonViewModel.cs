/*
 * Wraps a Person and exposes it unchanged through a read-only Person property.
 */
namespace TestStyles
{
    public class PersonViewModel
    {
        public PersonViewModel(Person person)
        {
            this.Person = person;
        }

        public Person Person { get; }
    }
}
