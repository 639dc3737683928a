using System;
using System.Collections.Generic;

namespace TREX_2G_Programmer.Texts
{
    // This classes is implemented as a singleton
    // to enforce that there is a single instance.
    // Please note that this class has a static
    // method createTagContainer which should be
    // called prior to using it the first time.
    //
    // This class is sealed. The reason for this
    // is that there should be only one instance,
    // and because there should be only one instance
    // it is a bad idea to allow inheritance.
    public sealed class TagContainer
    {
        // ########## Singleton stuff begins ##########
        // Create a singleton instance of the class
        private static TagContainer instance;

        // Provide a static method to create the singleton.
        // This method also makes create the singleton object
        // accessible from Tag without having to refer to the
        // class by it's name or have an object reference
        public static void createTagContainer(String lang)
        {
            if (null == instance)
                instance = new TagContainer(lang);
        }

        // Provide a static access method to the singleton
        public static TagContainer Tags
        {
            get { return instance; }
        }

        // Provide a parameterless constructor which throws an exception if called.
        public TagContainer()
        {
            throw new Exception("TagContainer is a singleton object, see class documentation for usage instructions.");
        }
        // ########## Singleton stuff ends ##########

        // This is the table with the actual tags for GUI and messages
        Dictionary<String, String> tags;

        // Do not use this class as is, should be accessed as a static class
        private TagContainer(String lang)
        {
	        tags = Language.getLanguageTable(lang);
        }

        public String this[String tag]
        {
            get
            {
                if (tags.ContainsKey(tag))
                    return tags[tag];

                return tag + " is undefined";
            }
        }

        public void setLanguage(String lang) { tags = Language.getLanguageTable(lang); }
    }
}
