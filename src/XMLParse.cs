/*
 * Reads channel entries from XML text into a list as soon as the object is built. The constructor
 * wraps the TextReader in an XmlTextReader with no resolver, then ParseXML walks the nodes once.
 * During that walk it keeps three pieces of state: the channel being filled, whether a Channel
 * element is open, and the name of the last child element seen. Element names are matched without
 * regard to case. Every failure during parsing is rethrown as a general Exception whose message
 * starts with Unknown error.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace TelteVel
{
    class XMLParse
    {
        private XmlTextReader reader;
        private List<XMLChannel> chanList;

        /// <summary>
        /// Get the array of channels that were parsed from
        /// the XML file
        /// </summary>
        public List<XMLChannel>  ChannelList
        {
            get { return chanList; }
        }

        /// <summary>
        /// Initialization
        /// </summary>
        public XMLParse(TextReader file)
        {
            try
            {
                reader = new XmlTextReader(file);
                // A null resolver stops the reader from fetching any external resource, such as a
                // referenced DTD.
                reader.XmlResolver = null;
                chanList = new List<XMLChannel>();
            }
            catch
            {
                // Only reader creation is covered here; errors from ParseXML pass through with
                // their own message.
                throw new Exception("Error opening channels file. Possibly due to corrupted file");
            }

            //parse the XML
            ParseXML();
        }

        /// <summary>
        /// XML Parsing routine for Renvebex indexes
        /// </summary>
        private void ParseXML()
        {
            try
            {
                XMLChannel chan = new XMLChannel();
                bool chAdded = false;
                string elem = "";
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // The TVStations root is skipped. A Channel start opens a fresh
                            // object, and any other start records its lowercase name so the
                            // following text node knows which field to set.
                            if (!reader.Name.ToUpper().Equals("TVSTATIONS"))
                            {
                                if (reader.Name.ToUpper().Equals("CHANNEL"))
                                {
                                    chan = new XMLChannel();
                                    chAdded = true;
                                }
                                else
                                {
                                    elem = reader.Name.ToLower();
                                }
                            }
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                            // Text outside an open Channel is ignored. elem is cleared after the
                            // first text or CDATA node, so a value split over several nodes keeps
                            // only its first part, and an element with no text leaves the field at
                            // its empty default.
                            if (elem == "country")
                                if (chAdded)
                                    chan.Country = reader.Value;

                            if (elem == "name")
                                if (chAdded)
                                    chan.Name = reader.Value;
                                        
                            if (elem == "url")
                                if (chAdded)
                                    chan.URL = reader.Value;

                            if (elem == "category")
                                if(chAdded)
                                    chan.Category = reader.Value;

                            if (elem == "description")
                                if (chAdded)
                                    chan.Description = reader.Value;

                            if (elem == "infourl")
                                if (chAdded)
                                    chan.InfoURL = reader.Value;

                            // The value is DateTime ticks as written by ToXmlString; non-numeric
                            // text throws FormatException and aborts the whole parse.
                            if (elem == "lastaccess")
                                if (chAdded)
                                    chan.LastAccess = new DateTime(Int64.Parse(reader.Value));

                            if (elem == "type")
                                if(chAdded)
                                    chan.Type = reader.Value == "Television" ? ChannelType.Television : reader.Value =="Radio" ? ChannelType.Radio : ChannelType.MyRenvebex;

                            if (elem == "original")
                                if (chAdded)
                                    chan.Original = reader.Value.ToLower() == "true";
                            
                            elem = "";
                            break;
                        case XmlNodeType.EndElement:
                            // A channel is added only on its end tag, so a self-closing Channel
                            // element, which produces no end element node, never reaches the list.
                            if (reader.Name.ToUpper().Equals("CHANNEL"))
                            {
                                chAdded = false;
                                chanList.Add(chan);
                            }
                            
                            break;
                        case XmlNodeType.Attribute:
                            
                            break;

                    }
                }

            }
            catch (Exception e)
            {
                throw new Exception("Unknown error : " + e.Message);
            }
        }
  
    }
}
