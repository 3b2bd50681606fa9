/*
 * An attribute that takes one string argument and stores nothing.
 */
using System;

namespace App
{
    public class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str) 
        {
        }
    }
}
