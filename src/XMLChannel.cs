/*
 * Represents one channel entry and converts it between three text forms: a ten-field CSV line, an
 * XML Channel element and a ListViewItem row. The CSV writer, the XML writer and the list-row
 * builder each reject a channel with an empty Name, URL or Country, checked in that order. Both
 * constructors fill every string field with empty text, so none of them start out null. Equality
 * and hashing use only Name, so two channels with the same name count as the same entry in any
 * lookup that relies on Equals or GetHashCode.
 */
using System;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace TelteVel
{
    /// <summary>
    /// Stored and parsed by its member name; any type text other than Television or Radio reads
    /// back as MyRenvebex.
    /// </summary>
    public enum ChannelType
    {
        Television,
        Radio,
        MyRenvebex
    }

    public class XMLChannel
    {
        private string chCountry;
        private string chName;
        private string chURL;
        private string chInfoURL;
        private string chCategory;
        private string chDescription;

        private DateTime chLastAccess;

        private bool check;
        ChannelType type;
        bool original;

        public bool Original
        {
            get { return original; }
            set { original = value; }
        }

        public ChannelType Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Country
        {
            get { return chCountry; }
            set { chCountry = value; }
        }

        public string Name
        {
            get { return chName; }
            set { chName = value; }
        }

        public string URL
        {
            get { return chURL; }
            set { chURL = value; }
        }

        public string InfoURL
        {
            get { return chInfoURL; }
            set { chInfoURL = value; }
        }

        public string Category
        {
            get { return chCategory; }
            set { chCategory = value; }
        }

        public string Description
        {
            get { return chDescription; }
            set { chDescription = value; }
        }

        public DateTime LastAccess
        {
            get { return chLastAccess; }
            set { chLastAccess = value; }
        }

        public bool Check
        {
            get { return check; }
            set { check = value; }
        }
        
        public XMLChannel()
        {
            Country = "";
            Name = "";
            URL = "";
            InfoURL = "";
            Description = "";
            Category = "";
            Type = ChannelType.Television;
            // Fixed default timestamp, also used by the CSV constructor because CSV input does not
            // restore LastAccess.
            LastAccess = new DateTime(2000, 1, 1, 0, 0, 0);
            check = true;
            original = false;
        }

        /// <summary>
        /// Expects the layout written by ToCsvString: an empty first field, then Country, Name,
        /// URL, Category, Description, InfoURL, LastAccess ticks, Type and Original. For example
        /// ",NL,News:;: Weather,u,c,d,i,0,Radio,True" splits into exactly 10 parts, giving Name
        /// "News, Weather" and Type Radio. The ticks field is skipped, and Check keeps the bool
        /// default false because this constructor never sets it.
        /// </summary>
        public XMLChannel(string csvLine)
        {
            string[] elements = csvLine.Split(new char[] { ',' });
            

            // A raw comma inside any value adds an extra part, so the count moves away from 10 and
            // the line is rejected.
            if (elements.Length != 10)
                throw new Exception("Invalid CSV string");

            Country = elements[1].Replace(":;:", ",");
            Name = elements[2].Replace(":;:", ",");
            URL = elements[3].Replace(":;:", ",");
            Category = elements[4].Replace(":;:", ",");
            Description = elements[5].Replace(":;:", ",");
            InfoURL = elements[6].Replace(":;:", ",");
            Type = elements[8] == "Television" ? ChannelType.Television : elements[8] == "Radio" ? ChannelType.Radio : ChannelType.MyRenvebex;
            LastAccess = new DateTime(2000, 1, 1, 0, 0, 0);
            // Compared after lowering case, so both True and true set the flag.
            original = elements[9].ToLower() == "true";
        }

        /// <summary>
        /// Columns follow a fixed order: Country as the item text, then Name, URL, Category,
        /// Description and InfoURL. Tag keeps a reference to this channel, so a selected row leads
        /// back to its object.
        /// </summary>
        public ListViewItem ToListViewItem()
        {
            if (chName == "")
            {
                throw new Exception("Channel must have a name");
            }
            if (chURL == "")
            {
                throw new Exception("Please enter a URL address for channel " + chName);
            }
            if (chCountry == "")
            {
                throw new Exception("Please enter a country name for channel " + chName);
            }

            ListViewItem item = new ListViewItem(chCountry);
            item.SubItems.Add(chName);
            item.SubItems.Add(chURL);
            item.SubItems.Add(chCategory);
            item.SubItems.Add(chDescription);
            item.SubItems.Add(chInfoURL);
            item.Tag = this;
            item.Font = new Font("Segoe UI", 9.0F);

            return item;
        }

        /// <summary>
        /// With withCDATA each value is wrapped unchanged in a CDATA section; otherwise
        /// SecurityElement.Escape turns &amp;, &lt;, &gt;, quotes and apostrophes into entities.
        /// Both forms write LastAccess as raw ticks, Type as its enum name and Original as True or
        /// False, which are the forms XMLParse reads back.
        /// </summary>
        public string ToXmlString(bool withCDATA)
        {
            if (chName == "")
            {
                throw new Exception("Channel must have a name");
            }
            if (chURL == "")
            {
                throw new Exception("Please enter a URL address for channel " + chName);
            }
            if (chCountry == "")
            {
                throw new Exception("Please enter a country name for channel " + chName);
            }
            string newline = Environment.NewLine;


            StringBuilder stb;
            if (withCDATA)
            {
                stb = new StringBuilder();
                stb.AppendFormat("<Channel>{0}", newline);
                stb.AppendFormat("\t<Country><![CDATA[{0}]]></Country>{1}", chCountry, newline);
                stb.AppendFormat("\t<Name><![CDATA[{0}]]></Name>{1}", chName, newline);
                stb.AppendFormat("\t<URL><![CDATA[{0}]]></URL>{1}", chURL, newline);
                stb.AppendFormat("\t<Category><![CDATA[{0}]]></Category>{1}", chCategory, newline);
                stb.AppendFormat("\t<Description><![CDATA[{0}]]></Description>{1}", chDescription, newline);
                stb.AppendFormat("\t<InfoURL><![CDATA[{0}]]></InfoURL>{1}", chInfoURL, newline);
                stb.AppendFormat("\t<LastAccess><![CDATA[{0}]]></LastAccess>{1}", chLastAccess.Ticks.ToString(), newline);
                stb.AppendFormat("\t<Type><![CDATA[{0}]]></Type>{1}", type, newline);
                stb.AppendFormat("\t<Original><![CDATA[{0}]]></Original>{1}", original, newline);
                stb.AppendFormat("</Channel>{0}", newline);

                return stb.ToString();
            }
            
            stb = new StringBuilder();
            stb.AppendFormat("<Channel>{0}", newline);
            stb.AppendFormat("\t<Country>{0}</Country>{1}", SecurityElement.Escape(chCountry), newline);
            stb.AppendFormat("\t<Name>{0}</Name>{1}", SecurityElement.Escape(chName), newline);
            stb.AppendFormat("\t<URL>{0}</URL>{1}", SecurityElement.Escape(chURL), newline);
            stb.AppendFormat("\t<Category>{0}</Category>{1}", SecurityElement.Escape(chCategory), newline);
            stb.AppendFormat("\t<Description>{0}</Description>{1}", SecurityElement.Escape(chDescription), newline);
            stb.AppendFormat("\t<InfoURL>{0}</InfoURL>{1}", SecurityElement.Escape(chInfoURL), newline);
            stb.AppendFormat("\t<LastAccess>{0}</LastAccess>{1}", chLastAccess.Ticks.ToString(), newline);
            stb.AppendFormat("\t<Type>{0}</Type>{1}", type, newline);
            stb.AppendFormat("\t<Original>{0}</Original>{1}", original, newline);
            stb.AppendFormat("</Channel>{0}", newline);

            return stb.ToString();
        }

        public string ToCsvString()
        {
            if (chName == "")
            {
                throw new Exception("Channel must have a name");
            }
            if (chURL == "")
            {
                throw new Exception("Please enter a URL address for channel " + chName);
            }
            if (chCountry == "")
            {
                throw new Exception("Please enter a country name for channel " + chName);
            }

            StringBuilder stb = new StringBuilder();
            // The leading comma makes field 0 empty. Commas inside values become :;: so that
            // splitting in the CSV constructor yields 10 parts: the empty first one plus nine
            // written fields.
            stb.AppendFormat(",{0},", chCountry.Replace(",", ":;:"));
            stb.AppendFormat("{0},", chName.Replace(",",":;:"));
            stb.AppendFormat("{0},", chURL.Replace(",", ":;:"));
            stb.AppendFormat("{0},", chCategory.Replace(",", ":;:"));
            stb.AppendFormat("{0},", chDescription.Replace(",", ":;:"));
            stb.AppendFormat("{0},", chInfoURL.Replace(",", ":;:"));
            stb.AppendFormat("{0},", chLastAccess.Ticks.ToString());
            stb.AppendFormat("{0},", type);
            stb.AppendFormat("{0}{1}", original, Environment.NewLine);
            return stb.ToString();
        }

        /// <summary>
        /// Compares names only, case-sensitively; passing null or an object that is not an
        /// XMLChannel throws instead of returning false.
        /// </summary>
        public override bool Equals(object obj)
        {
 	        return Name.Equals(((XMLChannel)obj).Name);
        }

        /// <summary>
        /// Hash comes from Name alone, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
 	        return Name.GetHashCode();
        }
    }
}
