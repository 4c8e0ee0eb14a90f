/*
 * A read-only view of an AddressBook for list display. Id and Name pass straight through, and the
 * two receiver strings come from Receiver.ToString with false and with true. Every property reads
 * the wrapped entry on each access, so later changes to that entry show up.
 */
namespace GardeVo.Classes
{
    class AddressBookInfo
    {
        public AddressBook AddressBook;

        public AddressBookInfo(AddressBook AddressBook)
        {
            this.AddressBook = AddressBook;
        }

        public int? Id
        {
            get
            {
                return AddressBook.Id;
            }
        }

        public string Name
        {
            get
            {
                return AddressBook.Name;
            }
        }

        public string ReceiverString
        {
            get
            {
                return AddressBook.Receiver.ToString(false);
            }
        }

        public string ReceiverOriginalString
        {
            get
            {
                return AddressBook.Receiver.ToString(true);
            }
        }
    }
}
