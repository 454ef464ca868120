void main()
{
	SpeakString("squeak");
}
