/*
 * Holds a dream diary's dreams, categories, tasks and notes as a serializable object, protected by
 * a password. The constructor draws a random salt and stores only a derived hash of the password.
 * Update brings a diary whose stored version differs from the running program's version up to date
 * by filling in missing lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace CatchYourDream
{
    [Serializable()]
    public class TraumTagebuch
    {
        public string Dateiname;
        public string Tagebuchname;
        public List<Traum> traeume;
        /// <summary>
        /// A salted hash of the password; diaries saved before hashing have no salt and hold the
        /// password itself.
        /// </summary>
        public string passwort;
        /// <summary>
        /// Marked optional so diaries serialized without a salt still load, leaving this null,
        /// which CheckPasswort uses to choose the plain-text comparison.
        /// </summary>
        [OptionalField]
        private byte[] passwortSalz;
        public List<Kategorie> kategorien;
        public List<Aufgabe> aufgaben;
        public string version;
        public string notizblock;

        public TraumTagebuch(string dateiname, string tagebuchname, string passwort)
        {
            Dateiname = dateiname;
            Tagebuchname = tagebuchname;
            traeume = new List<Traum>();
            // The salt must be filled before PasswortHash runs, because it feeds the key
            // derivation.
            passwortSalz = new byte[16];
            using (RandomNumberGenerator zufall = RandomNumberGenerator.Create()) zufall.GetBytes(passwortSalz);
            this.passwort = PasswortHash(passwort);
            Update();
        }

        public bool CheckPasswort(string passwort)
        {
            if (passwortSalz == null) return this.passwort == passwort;
            return this.passwort == PasswortHash(passwort);
        }

        private string PasswortHash(string passwort)
        {
            // PBKDF2 with SHA-256, 100000 iterations and 32 output bytes, giving a 44-character
            // Base64 string.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(passwort, passwortSalz, 100000, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }

        public override string ToString()
        {
            return Tagebuchname;
        }

        public void Update()
        {
            if(version != Programmversion.version)
            {
                for (int i = 0; i < traeume.Count; i++)
                {
                    traeume[i].Update();
                }

                // Defaults are added only when the list is missing, so existing user categories
                // stay untouched.
                if (kategorien == null)
                {
                    kategorien = new List<Kategorie>();
                    kategorien.Add(new Kategorie("Menschen"));
                    kategorien.Add(new Kategorie("Tiere"));
                    kategorien.Add(new Kategorie("Orte"));
                    kategorien.Add(new Kategorie("Gegenstände"));
                    kategorien.Add(new Kategorie("Situationen"));
                }

                if(aufgaben == null)
                {
                    aufgaben = new List<Aufgabe>();
                }

                version = Programmversion.version;
            }
        }   
    }
}
