/*
 * Serializable record of a taken decision that does not derive from System.EventArgs. The
 * parameterless constructor leaves strings null, numbers zero and flags false, while the
 * six-argument constructor fills Id, Decision, A, B, Skip and Special in that order.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Browser.EventArgs.IntelliSearch;

[DataContract]
public class IntelliSearchDecisionTaken
{
	[DataMember]
	public String Id
	{
		get; set;
	}

	[DataMember]
	public String Decision
	{
		get; set;
	}

	[DataMember]
	public Int32 A
	{
		get; set;
	}

	[DataMember]
	public Int32 B
	{
		get; set;
	}

	[DataMember]
	public Boolean Skip
	{
		get; set;
	}

	[DataMember]
	public Boolean Special
	{
		get; set;
	}

	public IntelliSearchDecisionTaken()
	{
	}

	public IntelliSearchDecisionTaken( string id, string decision, int a, int b, bool skip, bool special )
	{
		this.Id = id;
		this.Decision = decision;
		this.A = a;
		this.B = b;
		this.Skip = skip;
		this.Special = special;
	}
}
