/*
 * Holds a material's id, name, profile, type and count, with count helpers and a conversion to
 * MaterialDao.
 */
using System;

public class MaterialEntry
{
	protected int id;
	protected int count;

	protected string name = string.Empty;
	protected string profile = string.Empty;
	protected string type = string.Empty;

	public MaterialEntry(int id, string name, string profile, string type, int count) {
		this.id = id;
		this.name = name;
		this.profile = profile;
		this.type = type;
		this.count = count;
	}

	public MaterialDao convertDao() {
		return new MaterialDao(Id, Name, Profile, Type, Count);
	}

	/// <summary>
	/// Never drops below zero: count 3 becomes and returns 2, while count 0 stays 0 and returns 0.
	/// </summary>
	public int decreageCount() {
		if (count > 0) {
			count--;
		}
		return count;
	}

	/// <summary>
	/// Pre-increment, so the new count is returned: 4 becomes 5 and 5 is returned.
	/// </summary>
	public int increageCount() {
		return ++count;
	}

	#region getter and setter
	public int Id
	{
		get { return id; }	
		set { id = value; }
	}

	public string Name
	{
		get { return name; }	
		set { name = value; }
	}

	public string Profile
	{
		get { return profile; }	
		set { profile = value; }
	}

	public int Count
	{
		get { return count; }	
		set { count = value; }
	}

	public string Type
	{
		get { return type; }	
		set { type = value; }
	}
	#endregion

	/// <summary>
	/// Lists all five properties on one line, each labelled by name.
	/// </summary>
	public override
	string ToString () {
		return 
		" Id : " + Id + 
		" , Name : " + Name + 
		" , Profile : " + Profile + 
		" , Count : " + Count + 
		" , Type : " + Type;
	}
}
