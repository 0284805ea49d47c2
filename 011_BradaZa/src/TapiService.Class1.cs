namespace BradaZa 
{

}
