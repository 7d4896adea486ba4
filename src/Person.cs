/*
 * Holds a person's name and grade, both fixed by the constructor and read-only afterwards.
 */
namespace TestStyles
{
    public class Person
    {
        public Person(string name, int grade)
        {
            this.Name = name;
            this.Grade = grade;
        }

        public string Name { get; }

        public int Grade { get; }
    }
}
