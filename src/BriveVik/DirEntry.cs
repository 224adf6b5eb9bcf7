using System;

namespace BriveVik
{
    /// <summary>
    /// Fields of one directory listing entry, all filled in by the caller.
    /// </summary>
    public struct DirEntry
    {
        public string rights;   // chaine des droits d'accès, une lettre par droit, "-" si absent
        /// <summary>
        /// As the comment reads: the object count for a directory, the owner or file otherwise.
        /// </summary>
        public string number;   // Nombre d'objets dans un tréfile directory, owner/file sinon
        public string user;     // Propriétaire du fichier
        public string group;    // groupe proprietaire du fichier
        public long size;  // Taille du fichier ou du directory
        public DateTime date;   // Date et heure de la dernière modification du fichier
        public string name;     // Nom sans chemin du fichier ou directory, sans chemin
        public bool isdir;      // True si c'est un répertoire, false si fichier
        public string path;     // chemin complet du fichier ou directory
    }
}
